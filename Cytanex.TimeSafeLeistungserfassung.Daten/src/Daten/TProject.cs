/*
 * Maps one row of the tProjects table to a project entity. Data-annotated column properties and
 * virtual navigation properties hold the stored data, and many [NotMapped] properties derive
 * display texts, customer and billing data, and tree-node data from them. The customer is either
 * an organization or a contact: the OrganisationKunde and TContact setters clear each other, and
 * Kunde, KundeRechnungsadresse and Rechnungsadresse pick the party that applies in a fixed order.
 * The twelve free-field slots (four text, four date and four yes/no) are not columns but attribute
 * values, found by fixed GUIDs through LiefereAttributIDFreiesFeldV433 and LiefereAttributWert.
 * Tree members delegate to the root structure that Struktur() picks from Strukturen, while
 * Initialisiere and Aktualisiere handle in-memory tracking state and saving.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Projekt
    /// </summary>
    [DebuggerDisplay("TProject: {Name} ")]
    [Table("tProjects")]

    public class TProject :
        IListenObjekt,
        IDatenObjekt,
        IStructure,
        ISuchresultat,
        IÄnderungsverfolgung,
        IProjektGruppe,
        IBaumknoten,
        IZusätzlicheAttribute,
        IZusätzlicheAttributDefinition,
        IMailLinkObjekt
    {
        /// <summary>
        /// Fallback text for DisplayMember, used only when the computed name is blank. It is filled
        /// by the (name, id) constructor and by the DisplayMember setter.
        /// </summary>
        private string mDisplayMember;
        /// <summary>
        /// Static, so one switch is shared by every project instance. It decides whether
        /// NameMitOptProjektNummer, and through it KnotenText, puts the project number in front of
        /// the name.
        /// </summary>
        private static bool mProjektnummerAnzeigen;
        /// <summary>
        /// Cache of the last status read or written. The Status getter refreshes it from TinState
        /// on each read, and the setter compares new values against it.
        /// </summary>
        private ProjektStatus mStatus;
        /// <summary>
        /// Captured by Initialisiere from LCurrencyID and exposed through _WährungIdOriginal.
        /// Comparing it with the current LCurrencyID shows whether the currency changed after
        /// loading.
        /// </summary>
        private int mWährungIdOriginal;                             // ID der Währung, bevor der Datensatz verändert wird

        /// <summary>
        /// In-memory flag only, with no column behind it. Initialisiere resets it and
        /// _AlsGelöschtMarkiert exposes it.
        /// </summary>
        private bool mAlsGelöschtMarkiert;

        /// <summary>
        /// In-memory flag for a record not yet stored. Initialisiere resets it and _IstNeu exposes
        /// it.
        /// </summary>
        private bool mIstNeu;
        /// <summary>
        /// Lazily filled by _DatenObjektBild from the status image. It keeps the first image it
        /// gets, even if the status changes later.
        /// </summary>
        private Image mDatenObjektBild;
        /// <summary>
        /// Three states: null means not yet decided, and on the first read
        /// _ManuelleRechnungsadresse derives it from whether StrInvoiceAddress holds text.
        /// </summary>
        private bool? mManuelleRechnungsadresse;
        /// <summary>
        /// Transient change-source flag. Initialisiere resets it and _ÄnderungDurchSystemVerursacht
        /// exposes it.
        /// </summary>
        private bool mÄnderungDurchSystemVerursacht;
        /// <summary>
        /// Transient change-source flag. Initialisiere resets it and
        /// _ÄnderungDurchAnderesObjektVerursacht exposes it.
        /// </summary>
        private bool mÄnderungDurchAnderesObjektVerursacht;

        /// <summary>
        /// Gives all nine navigation collections empty HashSets, so a new project can be enumerated
        /// and filled without null checks.
        /// </summary>
        public TProject()
        {
            AttributWerteDB = new HashSet<AttributWert>();
            Akontoeinträge = new HashSet<TAccPayment>();
            Honoraraufträge = new HashSet<TFeeTask>();
            RechnungenDB = new HashSet<TInvoice>();
            Pauschalen = new HashSet<TLumpSum>();
            OrdnerUndDokumente = new HashSet<TProjectDocument>();
            ProjektTeam = new HashSet<TProjectTeam>();
            Strukturen = new HashSet<TStructure>();
            Aktivitäten = new HashSet<TTask>();
        }

        /// <summary>
        /// Lightweight instance for lists: only the id and the fallback display text are set. The
        /// navigation collections stay null, so members that enumerate them, such as Leiter or
        /// AnzahlAktiveHonoraraufträge, need an instance built by the other constructor or loaded
        /// with its collections. Struktur() does handle a null Strukturen.
        /// </summary>
        public TProject(string pBezeichnung, int pID)
        {
            mDisplayMember = pBezeichnung;
            this.LProjectID = pID;
        }

        #region IDatenObjekt

        /// <summary>
        /// Resets every transient flag and snapshots the currency. Call it once LCurrencyID holds
        /// its loaded value; otherwise _WährungIdOriginal records the wrong currency.
        /// </summary>
        public void Initialisiere()
        {
            mIstNeu = false;
            mAlsGelöschtMarkiert = false;

            mÄnderungDurchAnderesObjektVerursacht = false;
            mÄnderungDurchSystemVerursacht = false;

            mWährungIdOriginal = this.LCurrencyID;
        }

        /// <summary>
        /// Passes the project itself to the store first, then the AttributWerteDB relation as an
        /// expression, and then the attribute value entities. Free-field values live only in that
        /// collection, so they are handled by the last two calls and not by the first.
        /// </summary>
        public void Aktualisiere(ISpeicher pSpeicher)
        {
            pSpeicher.Aktualisiere(this);

            pSpeicher.Aktualisiere<TProject, AttributWert>(this, x => x.AttributWerteDB);
            pSpeicher.Aktualisiere(this.AttributWerteDB);
        }

        #endregion IDatenObjekt

        /// <summary>
        /// Returns a new list copy, so adding to or removing from the result does not change
        /// RechnungenDB.
        /// </summary>
        public List<TInvoice> Rechnungen()
        {
            return RechnungenDB.ToList();
        }

        #region Eigenschaften

        /// <summary>
        /// Lets a project act as its own project group for IProjektGruppe consumers.
        /// </summary>
        [NotMapped]
        public TProject Projekt
        {
            get { return this; }
        }

        /// <summary>
        /// Returns the project contact only when the customer type is Organisation and a contact is
        /// set. In every other case it returns a new, empty TContact, so data bindings always get
        /// an object to read fields from.
        /// </summary>
        [NotMapped]
        public TContact AnsprechpersonFürBindung
        {
            get
            {
                switch (this.KundeFürBindung.KundenTyp)
                {
                    case KundenTyp.Organisation:
                        if (this.TContact != null)
                            return TContact;

                        return new TContact();

                    case KundenTyp.Kontakt:
                    case KundenTyp.Undefiniert:
                    default:
                        return new TContact();
                }
            }
        }

        /// <summary>
        /// Counts the fee tasks for which TFeeTask.IstAktiv holds and turns 0 into null. For
        /// example, three fee tasks with two active give 2, and none active gives null rather than
        /// 0.
        /// </summary>
        [NotMapped]
        public int? AnzahlAktiveHonoraraufträge
        {
            get
            {
                int lAnzahl = this.Honoraraufträge.Where(x => TFeeTask.IstAktiv(x)).Count();
                return (lAnzahl == 0) ? (int?)null : lAnzahl;
            }
        }

        /// <summary>
        /// Anzahl Honoraraufträge ohne Enddatum, z.B. um diejenigen zu finden, die verlängert werden sollen.
        /// </summary>
        [NotMapped]
        public int AnzahlHonoraraufträgeOhneEnddatum
        {
            get
            {
                // A fee task counts when DtEndDate has no value.
                return Honoraraufträge.Where(x => !x.DtEndDate.HasValue).Count();
            }
        }

        // inverse Eigenschaft
        [NotMapped]
        public bool VerbucheInFIBU
        {
            get { return !this.BDoNotBookToFIBU; }
            set { this.BDoNotBookToFIBU = !value; }
        }

        #endregion

        #region IZusätzlicheAttribute / IZusätzlicheAttributDefinition

        /// <summary>
        /// Fixed to the Projekte entity, so attribute definitions and values are looked up in the
        /// project class.
        /// </summary>
        [NotMapped]
        public AttributKlasse.Entität AttributKlasseEntität { get { return AttributKlasse.Entität.Projekte; } }

        /// <summary>
        /// A new list copied from AttributWerteDB, so changing it does not change the stored
        /// collection.
        /// </summary>
        [NotMapped]
        public IList<AttributWert> AttributWerte { get { return this.AttributWerteDB.ToList(); } }

        [NotMapped]
        public IList<AttributWert> AttributWerteInklusiveVaterObjekte
        {
            get
            {
                // Starts with the project's own values, then appends the organization's and then
                // the contact's values, each of which already includes that party's own parents.
                // Duplicates are not removed. Because the two customer setters clear each other,
                // usually only one of the two branches adds anything.
                var lAktuelleAttributWerte = this.AttributWerteDB.ToList();
                if (this.OrganisationKunde != null)
                    lAktuelleAttributWerte.AddRange(this.OrganisationKunde.AttributWerteInklusiveVaterObjekte);

                if (this.TContact != null)
                    lAktuelleAttributWerte.AddRange(this.TContact.AttributWerteInklusiveVaterObjekte);

                return lAktuelleAttributWerte;
            }
        }

        /// <summary>
        /// Attribute assignments are labelled with the same text as DisplayMember.
        /// </summary>
        [NotMapped]
        public string AttributZuweisungsBezeichner { get { return this.DisplayMember; } }

        #endregion

        #region IBaumknoten

        /// <summary>
        /// The getter is fixed at true, while the setter forwards the value to the root structure
        /// when one exists. A value written here is therefore not what this getter returns.
        /// </summary>
        [NotMapped]
        public bool BActive { get { return true; } set { var lStruktur = this.Struktur(); if (lStruktur != null) lStruktur.BActive = value; } }

        /// <summary>
        /// Attribute-backed yes/no slot 1. It resolves the fixed GUID for slot 1 of type JaNein,
        /// fetches the attribute value for this project, and treats an unset value as false. The
        /// setter writes into that same attribute value object.
        /// </summary>
        [NotMapped]
        public bool BFreeDef1
        {
            get
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.JaNein);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                if (lAttribut.WertJaNein.HasValue)
                    return lAttribut.WertJaNein.Value;
                return false;
            }
            set
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.JaNein);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                lAttribut.WertJaNein = value;
            }
        }

        /// <summary>
        /// Same pattern as BFreeDef1, using yes/no slot 2.
        /// </summary>
        [NotMapped]
        public bool BFreeDef2
        {
            get
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.JaNein);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                if (lAttribut.WertJaNein.HasValue)
                    return lAttribut.WertJaNein.Value;
                return false;
            }
            set
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.JaNein);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                lAttribut.WertJaNein = value;
            }
        }

        /// <summary>
        /// Same pattern as BFreeDef1, using yes/no slot 3.
        /// </summary>
        [NotMapped]
        public bool BFreeDef3
        {
            get
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.JaNein);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                if (lAttribut.WertJaNein.HasValue)
                    return lAttribut.WertJaNein.Value;
                return false;
            }
            set
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.JaNein);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                lAttribut.WertJaNein = value;
            }
        }

        /// <summary>
        /// Same pattern as BFreeDef1, using yes/no slot 4.
        /// </summary>
        [NotMapped]
        public bool BFreeDef4
        {
            get
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.JaNein);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                if (lAttribut.WertJaNein.HasValue)
                    return lAttribut.WertJaNein.Value;
                return false;
            }
            set
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.JaNein);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                lAttribut.WertJaNein = value;
            }
        }

        /// <summary>
        /// The tree image comes from the current status, so it changes when TinState changes.
        /// </summary>
        [NotMapped]
        public Bitmap Bild { get { return this.Status.Bild; } }

        /// <summary>
        /// The expense side of the time budget is stored in the decTimeBudgetExp column.
        /// </summary>
        [NotMapped]
        public decimal? BudgetZeitAufwand
        {
            get { return this.DecTimeBudgetExp; }
            set { this.DecTimeBudgetExp = value; }
        }

        /// <summary>
        /// The income side of the time budget is stored in the decTimeBudgetInc column.
        /// </summary>
        [NotMapped]
        public decimal? BudgetZeitErtrag
        {
            get { return this.DecTimeBudgetInc; }
            set { this.DecTimeBudgetInc = value; }
        }

        /// <summary>
        /// Alias for DtFreeDef1, which is an attribute value and not a column. DatumsFeld2 to
        /// DatumsFeld4 follow the same pattern.
        /// </summary>
        [NotMapped]
        public DateTime? DatumsFeld1
        {
            get { return this.DtFreeDef1; }
            set { this.DtFreeDef1 = value; }
        }

        [NotMapped]
        public DateTime? DatumsFeld2
        {
            get { return this.DtFreeDef2; }
            set { this.DtFreeDef2 = value; }
        }

        [NotMapped]
        public DateTime? DatumsFeld3
        {
            get { return this.DtFreeDef3; }
            set { this.DtFreeDef3 = value; }
        }

        [NotMapped]
        public DateTime? DatumsFeld4
        {
            get { return this.DtFreeDef4; }
            set { this.DtFreeDef4 = value; }
        }

        /// <summary>
        /// Resolves the debtor account number along the customer chain. An undefined customer gives
        /// null. Without a contact the organization's number is used. With a contact, the contact's
        /// own number wins; otherwise its organization's number is used, or null when it has no
        /// organization. The setter writes to the place the getter reads from.
        /// </summary>
        [NotMapped]
        public int? DebitorenPersonenkontoNr
        {
            get 
            {
                if (this.Kunde.KundenTyp == KundenTyp.Undefiniert)
                    return null;

                // wenn kein Kontakt vorhanden ist, nimm die Kundennr aus der Organisation
                if (this.TContact == null)
                    return this.OrganisationKunde.DebitorenPersonenkontoNr;
                
                // prüfe die Kundennr am zugehörigen Kontakt
                var lPersonenkonto = this.TContact.DebitorenPersonenkontoNr;
                if (lPersonenkonto.HasValue)
                    return this.TContact.DebitorenPersonenkontoNr;
                
                // wenn keine Kundennr am Kontakt ist, nimm die Kundennr an der zugehörigen Organisation
                if (this.TContact.TOrganization == null)
                    return null;

                return this.TContact.TOrganization.DebitorenPersonenkontoNr;
            }
            // Mirrors the getter so that a written value is read back. Example: a contact without
            // a number belongs to an organization holding 1200, so the getter returns 1200.
            // Setting 1300 writes to the organization. If the contact had its own number, the
            // value would go to the contact instead, and setting null there would make the next
            // read fall back to the organization.
            set 
            {
                if (this.Kunde.KundenTyp == KundenTyp.Undefiniert)
                    return;

                // wenn kein Kontakt vorhanden ist, setze die Kundennr an die Organisation
                if (this.TContact == null)
                    this.OrganisationKunde.DebitorenPersonenkontoNr = value;

                // wenn keine Organisation vorhanden ist oder der Kontakt eine eigene Kundennr hat, setze die Kundennr am zugehörigen Kontakt
                else if (this.TContact.TOrganization == null || this.TContact.DebitorenPersonenkontoNr.HasValue)
                    this.TContact.DebitorenPersonenkontoNr = value;

                // setze die Kundennr an der Organisation des Kontakts
                else
                    this.TContact.TOrganization.DebitorenPersonenkontoNr = value;
            }
        }

        /// <summary>
        /// The rate is rounded with the project's Rundungsart before it is stored, so set
        /// Rundungsart first. Changing Rundungsart later does not round stored rates again.
        /// </summary>
        [NotMapped]
        public decimal? DecHourlyRate
        {
            get { return this.DecHourlyRateDB; }
            set { this.DecHourlyRateDB = this.Rundungsart.Runde(value); }
        }

        /// <summary>
        /// Rounded on write in the same way as DecHourlyRate.
        /// </summary>
        [NotMapped]
        public decimal? DecHourlyRateDefault
        {
            get { return this.DecHourlyRateDefaultDB; }
            set { this.DecHourlyRateDefaultDB = this.Rundungsart.Runde(value); }
        }

        /// <summary>
        /// With an undefined customer this is the plain project name; otherwise it is the name plus
        /// the customer on one line. When that text is blank, the fallback from mDisplayMember is
        /// used, for example on instances built with the (name, id) constructor.
        /// </summary>
        [NotMapped]
        public string DisplayMember
        {
            get
            {
                string lDisplayMember = string.Empty;

                if (this.Kunde.KundenTyp == KundenTyp.Undefiniert)
                    lDisplayMember = this.StrProjectName;
                else
                    lDisplayMember = this.NameInklusiveKundeOhneZeilenumbruch;


                if (string.IsNullOrWhiteSpace(lDisplayMember))
                    return mDisplayMember;
                return lDisplayMember;
            }
            // Sets only the fallback text, so it does not change what the getter shows while the
            // computed text is non-blank.
            set { mDisplayMember = value; }
        }

        /// <summary>
        /// Attribute-backed date slot 1. It resolves the fixed GUID of type Datum, returns
        /// WertDatum from this project's attribute value, and the setter writes WertDatum on that
        /// same object.
        /// </summary>
        [NotMapped]
        public DateTime? DtFreeDef1
        {
            get
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.Datum);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                return lAttribut.WertDatum;
            }
            set
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.Datum);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                lAttribut.WertDatum = value;
            }
        }

        /// <summary>
        /// Same pattern as DtFreeDef1, using date slot 2.
        /// </summary>
        [NotMapped]
        public DateTime? DtFreeDef2
        {
            get
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.Datum);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                return lAttribut.WertDatum;
            }
            set
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.Datum);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                lAttribut.WertDatum = value;
            }
        }

        /// <summary>
        /// Same pattern as DtFreeDef1, using date slot 3.
        /// </summary>
        [NotMapped]
        public DateTime? DtFreeDef3
        {
            get
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.Datum);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                return lAttribut.WertDatum;
            }
            set
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.Datum);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                lAttribut.WertDatum = value;
            }
        }

        /// <summary>
        /// Same pattern as DtFreeDef1, using date slot 4.
        /// </summary>
        [NotMapped]
        public DateTime? DtFreeDef4
        {
            get
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.Datum);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                return lAttribut.WertDatum;
            }
            set
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.Datum);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                lAttribut.WertDatum = value;
            }
        }

        [NotMapped]
        public string Ersteller
        {
            get { return this.StrCreator; }
            set { this.StrCreator = value; }
        }

        [NotMapped]
        public DateTime ErstelltAm
        {
            get { return this.DtCreation; }
            set { this.DtCreation = value; }
        }

        /// <summary>
        /// Grid text for a flag: the Strings.Ja resource when the flag is set, an empty string
        /// otherwise. KeineMWSTAlsText, NichtInFibuVerbuchenAlsText, ProduktivAlsText,
        /// SpesenNachAufwandAlsText and ZeitleistungenNachAufwandAlsText use the same pattern.
        /// </summary>
        [NotMapped]
        public string FürAlleSichtbarAlsText
        {
            get
            {
                if (BVisibleForAll)
                    return Strings.Ja;

                return string.Empty;
            }
        }

        /// <summary>
        /// Reports children regardless of the structures that actually exist, so the tree always
        /// offers to expand a project node.
        /// </summary>
        [NotMapped]
        public bool HatKinder
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Die allgemeine ID eines Projektes => LProjectID
        /// </summary>
        [NotMapped]
        public int ID
        {
            get { return this.LProjectID; }
            set { this.LProjectID = value; }
        }

        /// <summary>
        /// The list object for the project is the project itself.
        /// </summary>
        [NotMapped]
        public IListenObjekt Instanz
        {
            get { return this; }
        }

        /// <summary>
        /// True only when a contact exists and that contact belongs to an organization; a contact
        /// without an organization gives false.
        /// </summary>
        [NotMapped]
        public bool IstAnsprechpersonDefiniert
        {
            get { return this.TContact != null && this.TContact.TOrganization != null; }
        }

        /// <summary>
        /// Uses exactly the same condition as IstAnsprechpersonDefiniert.
        /// </summary>
        [NotMapped]
        public bool IstKontaktpersonDefiniert
        {
            get { return this.TContact != null && this.TContact.TOrganization != null; }
        }

        /// <summary>
        /// Alias for the attribute-backed BFreeDef1. JaNeinFeld2 to JaNeinFeld4 map to slots 2 to 4
        /// in the same way.
        /// </summary>
        [NotMapped]
        public bool JaNeinFeld1
        {
            get { return this.BFreeDef1; }
            set { this.BFreeDef1 = value; }
        }

        [NotMapped]
        public bool JaNeinFeld2
        {
            get { return this.BFreeDef2; }
            set { this.BFreeDef2 = value; }
        }

        [NotMapped]
        public bool JaNeinFeld3
        {
            get { return this.BFreeDef3; }
            set { this.BFreeDef3 = value; }
        }

        [NotMapped]
        public bool JaNeinFeld4
        {
            get { return this.BFreeDef4; }
            set { this.BFreeDef4 = value; }
        }

        [NotMapped]
        public string KeineMWSTAlsText
        {
            get
            {
                if (this.BNoTax)
                    return Strings.Ja;

                return string.Empty;
            }
        }

        /// <summary>
        /// Identifies this node to the tree as a project, as opposed to other Baumknoten kinds.
        /// </summary>
        [NotMapped]
        public BaumknotenArt KnotenArt
        {
            get { return BaumknotenArt.Projekt; }
        }

        /// <summary>
        /// der anzuzeigende Text im Ordnerbrowser
        /// </summary>
        [NotMapped]
        public string KnotenText
        {
            // Depends on the static ProjektnummerAnzeigen switch.
            get { return this.NameMitOptProjektNummer; }
        }

        /// <summary>
        /// The Kontakt* properties read fields of the project contact and return null when no
        /// contact is set, so reports can bind to them without checks.
        /// </summary>
        [NotMapped]
        public string KontaktAdresse1
        {
            get { return this.TContact?.StrAddress1; }
        }

        [NotMapped]
        public string KontaktAnrede
        {
            get { return this.TContact?.StrSalutation; }
        }

        [NotMapped]
        public string KontaktBriefanrede
        {
            get { return this.TContact?.Briefanrede; }
        }

        [NotMapped]
        public string KontaktEMailGeschäft
        {
            get { return this.TContact?.StrEMailOffice; }
        }

        [NotMapped]
        public string KontaktEMailPrivat
        {
            get { return this.TContact?.StrEMailPrivate; }
        }

        [NotMapped]
        public string KontaktGanzerName
        {
            get { return this.TContact?.GanzerName; }
        }

        [NotMapped]
        public string KontaktLand
        {
            get { return this.TContact?.StrNation; }
        }

        [NotMapped]
        public string KontaktNachname
        {
            get { return this.TContact?.StrLastName; }
        }

        [NotMapped]
        public string KontaktOrganisation
        {
            // Two levels of null propagation: null when there is no contact or the contact has no
            // organization.
            get { return this.TContact?.TOrganization?.StrDesignation; }
        }

        [NotMapped]
        public string KontaktOrt
        {
            get { return this.TContact?.StrResidence; }
        }

        [NotMapped]
        public string KontaktPLZ
        {
            get { return this.TContact?.StrZipCode; }
        }

        [NotMapped]
        public string KontaktTelefonDirekt
        {
            get { return this.TContact?.StrPhoneDirect; }
        }

        [NotMapped]
        public string KontaktTelefonHauptnummer
        {
            get { return this.TContact?.StrPhone; }
        }

        [NotMapped]
        public string KontaktTelefonMobil
        {
            get { return this.TContact?.StrPhoneMobile; }
        }

        [NotMapped]
        public string KontaktVorname
        {
            get { return this.TContact?.StrFirstName; }
        }

        /// <summary>
        /// Gives the organization priority over the contact. When neither is set it returns the
        /// shared KundeNullobjekt instance, so callers can read KundenTyp, KundenName and similar
        /// members without a null check. A contact customer is exposed through its KundenInstanz
        /// and not through the contact itself.
        /// </summary>
        [NotMapped]
        public IKunde Kunde
        {
            get
            {
                // Es wird geprüft, ob ein Kunde im Projekt vorhanden ist. Falls nicht, wird für ein gültiges Kundenobjekt ein Nullobjekt (die Klasse KundeNullobjekt) zurückgegeben

                if (this.OrganisationKunde == null && this.TContact == null)
                    return KundeNullobjekt.SingletonInstanz;


                if (this.OrganisationKunde != null)
                    return this.OrganisationKunde;

                if (this.TContact != null)
                    return this.TContact.KundenInstanz;

                return KundeNullobjekt.SingletonInstanz;
            }
            // Null and Undefiniert both clear the organization and the contact. Otherwise the
            // value is cast according to its KundenTyp, so a value whose type claims Organisation
            // but is not a TOrganization throws InvalidCastException. Assigning one kind of
            // customer drops the other, because the two setters clear each other.
            set
            {
                if (value == null)
                {
                    this.OrganisationKunde = null;
                    this.TContact = null;
                    return;
                }

                switch (value.KundenTyp)
                {
                    case KundenTyp.Organisation:
                        this.OrganisationKunde = (TOrganization)value;
                        break;
                    case KundenTyp.Kontakt:
                        this.TContact = (TContact)value;
                        break;
                    case KundenTyp.Undefiniert:
                        this.OrganisationKunde = null;
                        this.TContact = null;
                        break;
                }
            }
        }

        /// <summary>
        /// Same object as Kunde, exposed under a separate name for data binding.
        /// </summary>
        [NotMapped]
        public IKunde KundeFürBindung
        {
            get
            {
                return Kunde;
            }
        }

        /// <summary>
        /// A different billing party takes priority. Only when none is set does the project
        /// customer receive the invoices.
        /// </summary>
        [NotMapped]
        public IKunde KundeRechnungsadresse
        {
            get
            {
                // zuerst abweichenden Rechnungskunden benutzen, falls vorhanden
                if (this.RechnungsadresseAndereAdresse != null)
                    return this.RechnungsadresseAndereAdresse.KundenInstanz;

                // ansonsten die allgemeine Rechnungsadresse benutzen
                return this.Kunde;
            }
        }

        /// <summary>
        /// TContact2.
        /// </summary>
        /// <remarks>
        /// Damit die Spalte im Browser nicht 2 Mal mit 
        /// derselben Spaltenbindung ('ContactID') vorhanden ist
        /// (Browserkonfiguration habe ich nicht angepasst da
        /// sonst das Ergebnis im Browser leer ist).
        /// </remarks>
        [NotMapped]
        public TContact TContact2
        {
            get { return this.Vermittler; }
            set { this.Vermittler = value; }
        }

        /// <summary>
        /// Checks the different billing organization first and the contact second; null means
        /// invoices go to the regular customer.
        /// </summary>
        [NotMapped]
        public IKunde RechnungsadresseAndereAdresse
        {
            get
            {
                // zuerst abweichenden Rechnungskunden benutzen, falls vorhanden
                if (this.AbweichendeRechnungsOrganisation != null)
                    return this.AbweichendeRechnungsOrganisation;

                if (this.AbweichenderRechnungsKontakt != null)
                    return this.AbweichenderRechnungsKontakt;

                return null;
            }
            // Keeps at most one of the two different billing parties. Null clears both,
            // Organisation and Kontakt set one and clear the other, and Undefiniert leaves both
            // unchanged, unlike the Kunde setter, which clears them. Because of the as casts, a
            // value of unexpected runtime type stores null.
            set
            {
                if (value == null)
                {
                    this.AbweichendeRechnungsOrganisationDB = null;
                    this.AbweichenderRechnungsKontakt = null;
                    return;
                }

                switch (value.KundenTyp)
                {
                    case KundenTyp.Organisation:
                        this.AbweichendeRechnungsOrganisation = value as TOrganization;
                        this.AbweichenderRechnungsKontakt = null;
                        break;
                    case KundenTyp.Kontakt:
                        this.AbweichendeRechnungsOrganisation = null;
                        this.AbweichenderRechnungsKontakt = value as TContact;
                        break;
                    case KundenTyp.Undefiniert:
                        break;
                }
            }
        }

        /// <summary>
        /// Thin wrapper over the navigation property AbweichendeRechnungsOrganisationDB.
        /// </summary>
        [NotMapped]
        public TOrganization AbweichendeRechnungsOrganisation 
        { 
            get => this.AbweichendeRechnungsOrganisationDB;
            set 
            {
                this.AbweichendeRechnungsOrganisationDB = value;

            }
        }

        /// <summary>
        /// Thin wrapper over the navigation property AbweichenderRechnungsKontaktDB.
        /// </summary>
        [NotMapped]
        public TContact AbweichenderRechnungsKontakt
        { 
            get => this.AbweichenderRechnungsKontaktDB; 
            set
            {
                this.AbweichenderRechnungsKontaktDB = value;

            }
        }

        /// <summary>
        /// Der Vermittlerkunde ist die Organisation vom Vermittlerkontakt
        /// oder der Vermittlerkontakt wenn es keine Organisation gibt
        /// </summary>
        [NotMapped]
        public IKunde KundeVermittler
        {
            get
            {
                if (this.Vermittler == null)
                    return null;

                if (this.Vermittler.TOrganization == null)
                    return this.Vermittler;
                
                return this.Vermittler.TOrganization;
            }
        }

        [NotMapped]
        public string LeiterKommasepariert
        {
            get
            {
                // An empty team gives an empty string; this check also keeps the trimming below
                // from cutting an empty string.
                if (!this.Leiter().Any())
                    return string.Empty;

                // Each call to Leiter() builds a new list from ProjektTeam. Names are sorted by
                // last name and then first name, and are joined using GanzerName.
                var lMitarbeiterListe = this.Leiter()
                    .OrderBy(x => x.StrLastName)
                    .ThenBy(x => x.StrFirstName)
                    .ToList();

                StringBuilder lStringBuilder = new StringBuilder();
                foreach (var lMitarbeiter in lMitarbeiterListe)
                {
                    lStringBuilder.Append(lMitarbeiter.GanzerName);
                    lStringBuilder.Append(", ");
                }

                var lResultat = lStringBuilder.ToString();
                // Removes the separator after the last name. Example: two leaders give "A, B, ",
                // which becomes "A, B".
                lResultat = lResultat.Substring(0, lResultat.Length - ", ".Length);

                return lResultat;
            }
        }


        /// <remarks>
        /// Eigentlich wäre riecht es nach einer erschwerten Applikationsabgrenzung. Tatsache ist aber, dass der letzte änderer 
        /// für dieses Feld in der ganzen Applikation verwendet wird.
        /// </remarks>
        [NotMapped]
        public string LetzterÄnderer
        {
            get
            {
                return this.StrEditor;
            }
            set
            {
                this.StrEditor = value;
            }
        }

        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get
            {
                return this.DtEdited;
            }
            set
            {
                this.DtEdited = value;
            }
        }

        /// <summary>
        /// A project has no parent object, so the getter returns null and the setter ignores the
        /// value.
        /// </summary>
        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung { get { return null; } set { } }

        /// <summary>
        /// A project has no parent editor either, so the getter returns null and writes are
        /// dropped.
        /// </summary>
        [NotMapped]
        public string VaterObjektLetzterÄnderer { get { return null; } set { } }

        /// <summary>
        /// The getter returns null, while the setter passes the sort index on to the root structure
        /// when one exists.
        /// </summary>
        [NotMapped]
        public int? LSortIndex { get { return null; } set { var lStruktur = this.Struktur(); if (lStruktur != null) lStruktur.LSortIndex = value; } }

        [NotMapped]
        public string MandantEinstellungAlsText
        {
            get
            {
                // Unlike BankverbindungAlsText and SpracheAlsText below, this dereferences
                // MandantEinstellung directly, so that navigation must be loaded.
                return this.MandantEinstellung.Bezeichnung;
            }
        }

        [NotMapped]
        public string BankverbindungAlsText
        {
            get
            {
                return this.Bankverbindung?.Bezeichnung;
            }
        }

        [NotMapped]
        public string SpracheAlsText
        {
            get
            {
                return this.TLanguage?.StrDesignation;
            }
        }

        /// <summary>
        /// Der 'Materalien verrechenbar' muss immer True sein, ausser der Projektstatus ist 'Intern'
        /// </summary>
        [NotMapped]
        public bool MaterialeinträgeVerrechenbar
        {
            // Material entries can be invoiced unless the status equals the Intern entry of
            // ProjektStatusListe.
            get
            {
                if (this.Status == ProjektStatusListe.Instanz[ProjektStatus.Konstanten.Intern])
                    return false;

                return true;
            }
        }

        [NotMapped]
        public string MitgliederKommasepariert
        {
            get
            {
                // Same construction as LeiterKommasepariert, but over team members who are not
                // leaders.
                if (!this.Mitglieder().Any())
                    return string.Empty;

                var lMitarbeiterListe = this.Mitglieder()
                    .OrderBy(x => x.StrLastName)
                    .ThenBy(x => x.StrFirstName)
                    .ToList();

                StringBuilder lStringBuilder = new StringBuilder();
                foreach (var lMitarbeiter in lMitarbeiterListe)
                {
                    lStringBuilder.Append(lMitarbeiter.GanzerName);
                    lStringBuilder.Append(", ");
                }

                var lResultat = lStringBuilder.ToString();
                lResultat = lResultat.Substring(0, lResultat.Length - ", ".Length);

                return lResultat;
            }
        }

        /// <summary>
        /// Projektname
        /// </summary>
        [NotMapped]
        public string Name
        {
            get { return this.StrProjectName; }
            set 
            {
                this.StrProjectName = value;
                if (this.Struktur() != null)
                {
                    this.Struktur().StrDesignation = value;
                } 
            }
        }

        // Wird für den freien Operator im Reportdesigner genutzt
        [NotMapped]
        public string NameInklusiveKunde
        {
            // A blank name is returned unchanged, possibly null. Otherwise the customer name goes
            // in parentheses, for example "Umbau" with customer "Nord" gives "Umbau (Nord)". With
            // no customer, the null object's KundenName is used.
            get
            {
                var lName = Name;
                if (string.IsNullOrWhiteSpace(lName))
                    return lName;
                var lKunde = this.Kunde.KundenName;

                return lName + " (" + lKunde + ")";
            }
        }

        /// <summary>
        /// Wird für den Anzeigetext im Finden benutzt
        /// </summary>
        [NotMapped]
        public string NameInklusiveKundeOhneZeilenumbruch
        {
            // Customer names can contain Environment.NewLine; replacing each one with a space
            // keeps the search display on one line.
            get { return this.NameInklusiveKunde.Replace(Environment.NewLine, " "); }
        }

        [NotMapped]
        public string NameInklusiveKundeRechnungsadresse
        {
            // Like NameInklusiveKunde, but it names the party that receives the invoices (a
            // different billing party if set), so it can differ from the project customer.
            get
            {
                var lName = Name;
                if (string.IsNullOrWhiteSpace(lName))
                    return lName;

                var lKundeRA = this.KundeRechnungsadresse;
                if (lKundeRA == null)
                    return lName;

                return lName + " (" + lKundeRA.KundenName + ")";
            }
        }

        [NotMapped]
        public string NameInklusiveProjektNrKundeKundenNr
        {
            // Builds "number - name (customer)". Example: project number "12", name "Umbau",
            // customer number "K7" and customer "Nord" give "12 - Umbau (K7 - Nord)".
            get
            {
                var lName = this.StrProjectNo + " - " + this.Name;
                if (string.IsNullOrWhiteSpace(lName))
                    return lName;
                if (this.Kunde == null)
                    return lName;

                var lKunde = LiefereKundenNameMitKundenNr();

                return lName + " (" + lKunde + ")";
            }
        }

        /// <summary>
        /// "K7 - Nord" when a customer number exists, or just "Nord" when the number is blank.
        /// </summary>
        private string LiefereKundenNameMitKundenNr()
        {
            if (this.Kunde == null)
                return null;

            if (string.IsNullOrWhiteSpace(this.Kunde.KundenNr))
                return this.Kunde.KundenName;

            return this.Kunde.KundenNr + " - " + this.Kunde.KundenName;
        }

        /// <summary>
        /// Writes the shared static switch, which affects every project's KnotenText at once.
        /// </summary>
        public static bool ProjektnummerAnzeigen { get { return mProjektnummerAnzeigen; } set { mProjektnummerAnzeigen = value; } }

        [NotMapped]
        public string NameMitOptProjektNummer
        {
            get
            {
                if (mProjektnummerAnzeigen)
                    return this.NameMitProjektNummer;

                // Without the number it reads StrProjectName directly, which holds the same value
                // as Name.
                return this.StrProjectName;
            }
        }

        [NotMapped]
        public string NameMitProjektNummer
        {
            get
            {
                // Number and name joined with " - ", for example "12 - Umbau"; AnzuzeigenderText
                // uses this for mail links.
                return this.StrProjectNo + " - " + this.Name;
            }
        }

        [NotMapped]
        public string NichtInFibuVerbuchenAlsText
        {
            get
            {
                if (this.BDoNotBookToFIBU)
                    return Strings.Ja;

                return string.Empty;
            }
        }

        [NotMapped]
        public TOrganization OrganisationKunde
        {
            get { return this.OrganisationKundeDB; }
            // Assigning a non-null organization removes a contact customer, so at most one of the
            // two is set through these setters. Assigning null leaves an existing contact in
            // place. Writing OrganisationKundeDB directly skips this rule.
            set
            {
                this.OrganisationKundeDB = value;
                if (this.OrganisationKundeDB == null)
                    return;

                if (this.TContactDB == null)
                    return;

                this.TContactDB = null;
            }
        }

        [NotMapped]
        public string ProduktivAlsText
        {
            get
            {
                if (this.BProductive)
                    return Strings.Ja;

                return string.Empty;
            }
        }

        [NotMapped]
        public int? ProjektNrAlsZahl
        {
            // Parses the project number for numeric sorting: "0042" gives 42, while "P-12" or an
            // empty number gives null.
            get 
            {
                int lProjektNr;

                if (int.TryParse(this.StrProjectNo, out lProjektNr))
                    return lProjektNr;

                return null;
            }
        }

        [NotMapped]
        public string Rechnungsadresse
        {
            // When manual mode is on, the stored text wins. Otherwise the address is read from the
            // different billing party, then the contact, then the organization, and is null when
            // there is none. A different billing party of type Undefiniert leaves the switch and
            // falls through to the contact.
            get
            {
                // Such-Reihenfolge der der RA: Abweichende RA für Fakturierung / Hauptkontakt / Organisation
                if (this._ManuelleRechnungsadresse)
                    return StrInvoiceAddress;

                if (this.RechnungsadresseAndereAdresse != null)
                {
                    switch (this.RechnungsadresseAndereAdresse.KundenTyp)
                    {
                        case KundenTyp.Undefiniert:
                            break;
                        case KundenTyp.Organisation:
                            return ((TOrganization)this.RechnungsadresseAndereAdresse).Rechnungsadresse;
                        case KundenTyp.Kontakt:
                            return ((TContact)this.RechnungsadresseAndereAdresse).Rechnungsadresse;
                    }
                }

                if (this.TContact != null)
                    return this.TContact.Rechnungsadresse;

                return OrganisationKunde?.Rechnungsadresse;
            }
            // Only stores the text in StrInvoiceAddress. The getter returns it only while
            // _ManuelleRechnungsadresse is true.
            set
            {
                StrInvoiceAddress = value;
            }
        }

        [NotMapped]
        public TContact Rechnungskontakt
        {
            // Uses the different billing contact if set, otherwise the project contact. A
            // different billing organization is not considered here.
            get { return this.AbweichenderRechnungsKontakt == null ? this.TContact : this.AbweichenderRechnungsKontakt; }
        }

        [NotMapped]
        public Rundungsart Rundungsart
        {
            // The stored byte is cast to Rundungsart.Konstanten and looked up in the shared
            // Rundungsarten list.
            get { return Rundungsarten.Instanz[(Rundungsart.Konstanten)this.TinRundungsart]; }
            // Null is ignored, so the previous rounding stays. The ID is narrowed to a byte for
            // the tinRundungsart column.
            set
            {
                if (value == null)
                    return;

                this.TinRundungsart = (byte)value.ID;
            }
        }

        [NotMapped]
        public string RundungsartAlsText
        {
            get
            {
                return this.Rundungsart.Bezeichnung;
            }
        }

        [NotMapped]
        public string SpesenNachAufwandAlsText
        {
            get
            {
                if (this.BExpenseServicesInvoicible)
                    return Strings.Ja;

                return string.Empty;
            }
        }

        [NotMapped]
        public ProjektStatus Status
        {
            // Reads TinState again on every access, so direct changes to TinState show up here,
            // and it refreshes the mStatus cache.
            get
            {
                mStatus = ProjektStatusListe.Instanz[(ProjektStatus.Konstanten)this.TinState];
                return mStatus;
            }
            // Null is ignored, and a value equal to the cached mStatus (last read or written)
            // changes nothing. Switching to Intern also turns off both invoicing flags for time
            // and expenses.
            set
            {
                if (value == null)
                    return;
                if (mStatus == value)
                    return;

                mStatus = value;
                this.TinState = (byte)mStatus.ID;

                // The cast to object forces a reference comparison, so this relies on
                // ProjektStatusListe handing out one shared instance per status.
                if ((object)mStatus == ProjektStatusListe.Instanz[ProjektStatus.Konstanten.Intern])
                {
                    this.BTimeServicesInvoicible = false;
                    this.BExpenseServicesInvoicible = false;
                }
            }
        }


        [NotMapped]
        public string StrDesignation
        {
            get { return this.StrProjectName; }
            set
            {
                this.StrProjectName = value;
                // Like Name, the root structure's designation is only updated when a root exists.
                if (this.Struktur() != null)
                    this.Struktur().StrDesignation = value;
            }
        }

        /// <summary>
        /// Attribute-backed text slot 1: the same lookup as BFreeDef1, but with the TextEinzeilig
        /// type and the WertZeichen value.
        /// </summary>
        [NotMapped]
        public string StrFreeDef1
        {
            get
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.TextEinzeilig);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                return lAttribut.WertZeichen;
            }
            set
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.TextEinzeilig);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                lAttribut.WertZeichen = value;
            }
        }

        /// <summary>
        /// Same pattern as StrFreeDef1, using text slot 2.
        /// </summary>
        [NotMapped]
        public string StrFreeDef2
        {
            get
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.TextEinzeilig);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                return lAttribut.WertZeichen;
            }
            set
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.TextEinzeilig);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                lAttribut.WertZeichen = value;
            }
        }

        /// <summary>
        /// Same pattern as StrFreeDef1, using text slot 3.
        /// </summary>
        [NotMapped]
        public string StrFreeDef3
        {
            get
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.TextEinzeilig);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                return lAttribut.WertZeichen;
            }
            set
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.TextEinzeilig);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                lAttribut.WertZeichen = value;
            }
        }

        /// <summary>
        /// Same pattern as StrFreeDef1, using text slot 4.
        /// </summary>
        [NotMapped]
        public string StrFreeDef4
        {
            get
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.TextEinzeilig);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                return lAttribut.WertZeichen;
            }
            set
            {
                var lAttributID = LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.TextEinzeilig);
                var lAttribut = this.LiefereAttributWert(lAttributID);
                lAttribut.WertZeichen = value;
            }
        }

        [NotMapped]
        public string SuchresultatBezeichnung
        {
            // Search hits show project number, name, customer number and customer name, as built
            // by NameInklusiveProjektNrKundeKundenNr.
            get
            {
                return this.NameInklusiveProjektNrKundeKundenNr;
            }
        }

        [NotMapped]
        public SuchresultatTyp SuchresultatTyp { get { return SuchresultatTyp.Projekt; } }

        [NotMapped]
        public string SuchresultatTypAlsText { get { return Strings.Projekt; } }


        [NotMapped]
        public TContact TContact
        {
            get { return this.TContactDB; }
            // Mirror of the OrganisationKunde setter: a non-null contact removes an organization
            // customer, while null leaves it in place.
            set
            {
                this.TContactDB = value;
                if (this.TContactDB == null)
                    return;

                if (this.OrganisationKundeDB == null)
                    return;

                this.OrganisationKundeDB = null;
            }
        }

        /// <summary>
        /// Alias for the attribute-backed StrFreeDef1. TextFeld2 to TextFeld4 map to text slots 2
        /// to 4.
        /// </summary>
        [NotMapped]
        public string TextFeld1
        {
            get { return this.StrFreeDef1; }
            set { this.StrFreeDef1 = value; }
        }

        [NotMapped]
        public string TextFeld2
        {
            get { return this.StrFreeDef2; }
            set { this.StrFreeDef2 = value; }
        }

        [NotMapped]
        public string TextFeld3
        {
            get { return this.StrFreeDef3; }
            set { this.StrFreeDef3 = value; }
        }

        [NotMapped]
        public string TextFeld4
        {
            get { return this.StrFreeDef4; }
            set { this.StrFreeDef4 = value; }
        }

        [NotMapped]
        public int ValueMember
        {
            // The list value of a project is its primary key, the same as ID.
            get { return this.LProjectID; }
            set { this.LProjectID = value; }
        }

        /// <summary>
        /// A project is its own parent project in structure hierarchies.
        /// </summary>
        [NotMapped]
        public TProject VaterProjekt { get { return this; } }

        [NotMapped]
        public string VermittlerAdresse1
        {
            // The Vermittler* properties read fields of the Vermittler contact and give null when
            // no Vermittler is set.
            get { return Vermittler?.StrAddress1; }
        }

        [NotMapped]
        public string VermittlerAnrede
        {
            get { return Vermittler?.StrSalutation; }
        }

        [NotMapped]
        public TContact VermittlerFürBindung
        {
            // Returns a new empty TContact when no Vermittler is set, so bindings always have an
            // object.
            get 
            { 
                if (this.Vermittler == null)
                    return new TContact();

                return this.Vermittler;
            }
        }

        [NotMapped]
        public string VermittlerGanzerName
        {
            get { return Vermittler?.GanzerName; }
        }

        [NotMapped]
        public string VermittlerNachname
        {
            get { return Vermittler?.StrLastName; }
        }

        [NotMapped]
        public string VermittlerVorname
        {
            get { return Vermittler?.StrFirstName; }
        }

        [NotMapped]
        public string VermittlerOrganisation
        {
            get { return Vermittler?.TOrganization?.StrDesignation; }
        }

        [NotMapped]
        public string VermittlerOrt
        {
            get { return Vermittler?.StrResidence; }
        }

        [NotMapped]
        public string VermittlerPLZ
        {
            get { return Vermittler?.StrZipCode; }
        }

        [NotMapped]
        public FreiDefinierbaresFeldVerwendung.Konstanten Verwendung
        {
            // Tells free-field handling that these fields belong to the Projekte usage.
            get { return FreiDefinierbaresFeldVerwendung.Konstanten.Projekte; }
        }

        [NotMapped]
        public string ZeitleistungenNachAufwandAlsText
        {
            get
            {
                if (this.BTimeServicesInvoicible)
                    return Strings.Ja;

                return string.Empty;
            }
        }

        [NotMapped]
        public string ZuAbschlagVorlageDaten
        {
            // Null when no template is set. Otherwise a positive Prozentsatz reads as Zuschlag and
            // zero or a negative one as Abschlag. The magnitude is formatted with at most two
            // decimals in the current culture. Example: -7.5, automatic, gives roughly "Abschlag
            // 7.5% (Automatisch) auf ..." followed by the template's comma-separated service
            // types.
            get
            {
                if (ZuAbschlagVorlage == null)
                    return null;

                var lProzentsatz = this.ZuAbschlagVorlage.Prozentsatz;
                var lZuschlagAbschlag = lProzentsatz > 0 ? Strings.Zuschlag : Strings.Abschlag;
                var lAutomanuell = ZuAbschlagVorlage.AutomatischGenerieren ? Strings.Automatisch : Strings.Manuell;
                // The "0.##" format drops trailing zeros and rounds to two places: 10 becomes "10"
                // and 12.3456 becomes "12.35".
                var lRabatt = Math.Abs(lProzentsatz).ToString("0.##");

                return lZuschlagAbschlag + " " + lRabatt + "% (" + lAutomanuell + ") " + Strings.auf + " " + ZuAbschlagVorlage.LeistungsartenAlsTextGetrenntDurchKomma;
            }
        }

        #endregion Eigenschaften

        #region ITProject

        /// <summary>
        /// Settable as well, so callers can move the snapshot forward after they have handled a
        /// currency change.
        /// </summary>
        [NotMapped]
        public int _WährungIdOriginal 
        { 
            get { return mWährungIdOriginal; } 
            set { mWährungIdOriginal = value; } 
        }

        [NotMapped]
        public bool _AlsGelöschtMarkiert 
        { 
            get { return mAlsGelöschtMarkiert; }
            set { mAlsGelöschtMarkiert = value; }
        }

        [NotMapped]
        public bool _IstNeu 
        { 
            get { return mIstNeu; } 
            set { mIstNeu = value; } 
        }

        /// <summary>
        /// Fetches the status image on first read and keeps it. A later status change does not
        /// update it unless null is assigned, which makes the next read fetch it again.
        /// </summary>
        [NotMapped]
        public Image _DatenObjektBild 
        { 
            get
            {
                if (mDatenObjektBild == null)
                    mDatenObjektBild = this.Status.Bild;
                return mDatenObjektBild;
            }
            set { mDatenObjektBild = value; }
        }

        /// <summary>
        /// Projects always report themselves as active here, whatever their status.
        /// </summary>
        [NotMapped]
        public bool _IstAktiv { get { return true; } }

        [NotMapped]
        public string _Kostenträger { get { return this.TCostUnit?.DisplayMember; } }

        /// <summary>
        /// The _Kunden* properties read through Kunde, so with no customer they return whatever the
        /// shared null object provides.
        /// </summary>
        [NotMapped]
        public string _KundenAdresse { get { return this.Kunde.AdresseOhneKundenName; } }

        [NotMapped]
        public string _KundenEMail { get { return this.Kunde.EMail; } }

        [NotMapped]
        public string _KundenHomepage { get { return this.Kunde.Homepage; } }

        [NotMapped]
        public string _KundenName { get { return this.Kunde.KundenName; } }

        [NotMapped]
        public string _KundenNr { get { return this.Kunde.KundenNr; } }

        [NotMapped]
        public int? _KundenNrAlsZahl 
        {
            // Parses the customer number as an integer and returns null when it is not purely
            // numeric.
            get 
            {
                if (int.TryParse(this._KundenNr, out int laufnummer))
                    return laufnummer;
                return null; 
            }
        }

        [NotMapped]
        public int _LSortIndex { get { return -1; } /* Die SortIndex gibt es nur bei den Klassen im Grossen NET, um die Sortierung im OD mit Drag&Drop zu sichern */ }

        [NotMapped]
        public bool _ManuelleRechnungsadresse
        { 
            // On the first read, a non-blank StrInvoiceAddress switches manual mode on, and the
            // result is cached in mManuelleRechnungsadresse.
            get 
            {
                if (!mManuelleRechnungsadresse.HasValue)
                    mManuelleRechnungsadresse = !string.IsNullOrWhiteSpace(StrInvoiceAddress);
                return mManuelleRechnungsadresse.Value;
            }
            // When manual mode is switched on from off or undecided, the address currently
            // resolved is copied into StrInvoiceAddress, so the user starts editing from what was
            // shown. The flag is set only after that copy, because while it is true the getter
            // would return the old stored text. Switching off leaves StrInvoiceAddress as it is.
            set
            {
                // Wird die manuelle Rechnungsadresse eingeschaltet und war sie vorher nicht aktiv,
                // wird die bisher ermittelte Rechnungsadresse übernommen
                if(value) 
                        if(!mManuelleRechnungsadresse.HasValue || !mManuelleRechnungsadresse.Value) 
                           Rechnungsadresse = Rechnungsadresse;
                mManuelleRechnungsadresse = value;
            }
        }

        [NotMapped]
        public string _Projekttyp { get { return this.TProjectType?.StrDesignation; } }

        /// <summary>
        /// Status text for the grid, read through Status and therefore from the current TinState.
        /// </summary>
        [NotMapped]
        public string _StatusText { get { return this.Status.Bezeichnung; } }

        [NotMapped]
        public bool _ÄnderungDurchSystemVerursacht 
        { 
            get { return mÄnderungDurchSystemVerursacht; }
            set { mÄnderungDurchSystemVerursacht = value; } 
        }
        
        [NotMapped]
        public bool _ÄnderungDurchAnderesObjektVerursacht 
        { 
            get { return mÄnderungDurchAnderesObjektVerursacht; }
            set { mÄnderungDurchAnderesObjektVerursacht = value; }
        }

        #endregion ITProject

        #region Methoden

        /// <summary>
        /// Removes the group only from the in-memory Strukturen collection; this method does not
        /// delete the structure object itself.
        /// </summary>
        public void EntferneProjektgruppe(TStructure pProjektGruppe)
        {
            if (this.Strukturen.Contains(pProjektGruppe))
                this.Strukturen.Remove(pProjektGruppe);
        }

        /// <summary>
        /// Removes the activity's structure node from Strukturen. The activity must have a
        /// structure for the lookup to match.
        /// </summary>
        public void EntferneTätigkeit(TActivity pTätigkeit)
        {
            if (this.Strukturen.Contains(pTätigkeit.Struktur()))
                this.Strukturen.Remove(pTätigkeit.Struktur());
        }

        public IList<TEmployee> Leiter()
        {
            // Team entries flagged as project leaders, mapped to their employees. The result is a
            // new list on each call.
            return ProjektTeam.Where(lMitglied => lMitglied.BProjectLeader).Select(lMitglied => lMitglied.TEmployee).ToList();
        }

        public AttributWert LiefereAttributWert(Guid pAttributID)
        {
            // Delegates to the shared Attribut helper, with this project as the owner of the
            // value.
            return Attribut.LiefereAttributWert(this, pAttributID);
        }

        /// <summary>
        /// Returns the formatted text of the same attribute value.
        /// </summary>
        public string LiefereAttributWertFormatiert(Guid pAttributID)
        {
            return LiefereAttributWert(pAttributID).WertFormatiert;
        }

        /// <summary>
        /// Maps TinState to an image key from the caller's dictionary. Abgeschlossen uses the
        /// inactive-project image, and Intern as well as the two combined Intern statuses share the
        /// Intern image. An unhandled state throws NotImplementedException, and a key missing from
        /// the dictionary throws KeyNotFoundException.
        /// </summary>
        public string LiefereBaumknotenImageKey(Dictionary<BaumknotenImageKey, string> pBaumknotenImageKeys, int pFerientätigkeitID)
        {
            switch ((ProjektStatus.Konstanten)this.TinState)
            {
                case ProjektStatus.Konstanten.Abgeschlossen: return pBaumknotenImageKeys[BaumknotenImageKey.ProjektInAktiv];
                case ProjektStatus.Konstanten.Offeriert: return pBaumknotenImageKeys[BaumknotenImageKey.ProjektOfferiert];
                case ProjektStatus.Konstanten.Aktiv: return pBaumknotenImageKeys[BaumknotenImageKey.ProjektAktiv];
                case ProjektStatus.Konstanten.Archiviert: return pBaumknotenImageKeys[BaumknotenImageKey.ProjektArchiviert];
                case ProjektStatus.Konstanten.Intern: case ProjektStatus.Konstanten.OfferiertAktivODERIntern: case ProjektStatus.Konstanten.AktivODERIntern: return pBaumknotenImageKeys[BaumknotenImageKey.ProjektIntern];
                case ProjektStatus.Konstanten.Vorlage: return pBaumknotenImageKeys[BaumknotenImageKey.ProjektVorlage];
                default: throw new NotImplementedException(string.Format("Der Status '{0}' wurde nicht behandelt!", this.TinState));
            }
        }


        /// <summary>
        /// Gibt alle Vaterobjekte mit zusätzlichen Attributen zurück.
        /// </summary>
        /// <returns></returns>
        public IList<IZusätzlicheAttributDefinition> LiefereVaterObjekteMitZusätzlichenAttributen()
        {
            // Lists the contact before the organization, the reverse of the order in
            // AttributWerteInklusiveVaterObjekte. Each party is followed by its own parents as
            // that party reports them.
            var lResultatListe = new List<IZusätzlicheAttributDefinition>();

            if (this.TContact != null)
            {
                lResultatListe.Add(TContact);
                lResultatListe.AddRange(TContact.LiefereVaterObjekteMitZusätzlichenAttributen());
            }

            if (this.OrganisationKunde != null)
            {
                lResultatListe.Add(OrganisationKunde);
                lResultatListe.AddRange(OrganisationKunde.LiefereVaterObjekteMitZusätzlichenAttributen());
            }

            return lResultatListe;
        }

        public IList<TEmployee> Mitglieder()
        {
            // The complement of Leiter(): team entries whose leader flag is not set.
            return ProjektTeam.Where(lMitglied => !lMitglied.BProjectLeader).Select(lMitglied => lMitglied.TEmployee).ToList();
        }

        /// <summary>
        /// Forwards to Struktur() unchanged.
        /// </summary>
        public TStructure _Struktur()
        {
            return this.Struktur();
        }

        /// <summary>
        /// The root structure is the first entry that is not null, not marked deleted, and its own
        /// parent. With a null Strukturen it returns a new TStructure so callers get an object.
        /// When no root matches it returns null, which Name, StrDesignation, BActive and LSortIndex
        /// check for, but _Tätigkeiten, _Untergruppen and _Unterstrukturen do not.
        /// </summary>
        public TStructure Struktur()
        {
            if (this.Strukturen == null)
                return new TStructure();

            // Strukturen is a set, so if several entries matched, which one comes first is not
            // defined.
            return this.Strukturen.FirstOrDefault(x => x != null && !x._AlsGelöschtMarkiert && x.Equals(x.TStructureParent));
        }

        public List<TActivity> _Tätigkeiten()
        {
            // Needs a root structure, because the result of Struktur() is used without a null
            // check.
            return this.Struktur()._Tätigkeiten();
        }

        public List<IProjektGruppe> _Untergruppen()
        {
            return this.Struktur()._Untergruppen();
        }

        public List<TStructure> _Unterstrukturen()
        {
            return this.Struktur()._Unterstrukturen();
        }

        #endregion
        #region IMailLinkObjekt

        [NotMapped]
        public string IDalsText 
        { 
            // The project ID as text, used to identify the project in mail links.
            get { return this.ID.ToString(); }
        }
        [NotMapped]
        public string TypAlsText 
        {
            get { return nameof(TProject); }
        }

        [NotMapped]
        public string ObjektBezeichnung 
        { 
            get { return Strings.Projekt; }
        }

        [NotMapped]
        public string AnzuzeigenderText
        {
            get { return this.NameMitProjektNummer; }
        }

        #endregion

        /// <summary>
        /// Static because the GUIDs are the same for every project. Example: (2, Datum) returns the
        /// second entry of mDtFreeDefIDs, and (1, Nummer) returns the first text GUID.
        /// </summary>
        public static Guid LiefereAttributIDFreiesFeldV433(int pFeldIndex, AttributDatentyp.Datentyp pAttributDatentyp)
        {
            switch (pAttributDatentyp)
            {
                // pFeldIndex is 1-based, 1 to 4. Other values throw IndexOutOfRangeException, and
                // data types without a table throw NotImplementedException. A numeric free field is a
                // text field whose text the reports parse (B1025).
                case AttributDatentyp.Datentyp.Text:
                case AttributDatentyp.Datentyp.Numerisch:
                case AttributDatentyp.Datentyp.Nummer:
                case AttributDatentyp.Datentyp.TextEinzeilig: return mStrFreeDefIDs[pFeldIndex - 1];
                case AttributDatentyp.Datentyp.Datum: return mDtFreeDefIDs[pFeldIndex - 1];
                case AttributDatentyp.Datentyp.JaNein: return mBFreeDefIDs[pFeldIndex - 1];
            }

            throw new NotImplementedException();
        }

        #region Datenbankfelder

        [Key]
        [Column("lProjectID")]
        public int LProjectID { get; set; }

        [Column("lContactID")]
        public int? LContactID { get; set; }

        [Column("lTaxKeyID")]
        public int? LTaxKeyID { get; set; }

        [Column("lBrokerID")]
        public int? LBrokerID { get; set; }

        [Column("lCurrencyID")]
        public int LCurrencyID { get; set; }

        [Column("lProjectTypeID")]
        public int? LProjectTypeID { get; set; }

        [Column("lCostUnitID")]
        public int? LCostUnitID { get; set; }

        [Required]
        [StringLength(50)]
        [Column("strProjectNo")]
        public string StrProjectNo { get; set; }

        [Column("dtCreation")]
        public DateTime DtCreation { get; set; }

        [Column("dtOrder")]
        public DateTime? DtOrder { get; set; }

        [Column("dtStart")]
        public DateTime? DtStart { get; set; }

        [Column("dtEnd")]
        public DateTime? DtEnd { get; set; }

        [Column("tinState")]
        public byte TinState { get; set; }

        [Column("bTimeServicesInvoicible")]
        public bool BTimeServicesInvoicible { get; set; }

        [Column("bExpenseServicesInvoicible")]
        public bool BExpenseServicesInvoicible { get; set; }

        [Column("bVisibleForAll")]
        public bool BVisibleForAll { get; set; }

        [Column("strNotice1")]
        public string StrNotice1 { get; set; }

        [StringLength(100)]
        [Column("strNotice1Title")]
        public string StrNotice1Title { get; set; }

        [Column("strNotice2")]
        public string StrNotice2 { get; set; }

        [StringLength(100)]
        [Column("strNotice2Title")]
        public string StrNotice2Title { get; set; }

        [Column("strNotice3")]
        public string StrNotice3 { get; set; }

        [StringLength(100)]
        [Column("strNotice3Title")]
        public string StrNotice3Title { get; set; }

        [Column("strNotice4")]
        public string StrNotice4 { get; set; }

        [StringLength(100)]
        [Column("strNotice4Title")]
        public string StrNotice4Title { get; set; }

        [Column("bProductive")]
        public bool BProductive { get; set; }

        [Column("bNoTax")]
        public bool BNoTax { get; set; }

        [StringLength(250)]
        [Column("strInvoiceAddress")]
        public string StrInvoiceAddress { get; set; }

        [Column("decTimeBudgetInc")]
        public decimal? DecTimeBudgetInc { get; set; }

        [Column("decExpBudgetInc")]
        public decimal? DecExpBudgetInc { get; set; }

        [Column("decMaterialBudgetInc")]
        public decimal? DecMaterialBudgetInc { get; set; }

        [Column("decLumpSumBudgetInc")]
        public decimal? DecLumpSumBudgetInc { get; set; }

        [Column("decTimeBudgetExp")]
        public decimal? DecTimeBudgetExp { get; set; }

        [Column("decExpBudgetExp")]
        public decimal? DecExpBudgetExp { get; set; }

        [Column("decMaterialBudgetExp")]
        public decimal? DecMaterialBudgetExp { get; set; }

        [Column("budgetaufwandpauschalen")]
        public decimal? BudgetAufwandPauschalen { get; set; }

        [Column("budgetaufwandhonorare")]
        public decimal? BudgetAufwandHonorare { get; set; }

        [Column("decHourlyRate")]
        public decimal? DecHourlyRateDB { get; set; }

        [Column("decFeeBudgetInc")]
        public decimal? DecFeeBudgetInc { get; set; }

        [Column("lIncomeAccountID")]
        public int? LIncomeAccountID { get; set; }

        [Column("lInvoiceRptDefinitionID")]
        public int LInvoiceRptDefinitionID { get; set; }

        [Column("spracheid")]
        public int SpracheID { get; set; }

        [Column("bDoNotBookToFIBU")]
        public bool BDoNotBookToFIBU { get; set; }

        [Column("decHourlyRateDefault")]
        public decimal? DecHourlyRateDefaultDB { get; set; }

        [Column("lMasterInvCondID")]
        public int LMasterInvCondID { get; set; }

        [StringLength(50)]
        [Column("strCreator")]
        public string StrCreator { get; set; }

        [StringLength(50)]
        [Column("strEditor")]
        public string StrEditor { get; set; }

        [Column("dtEdited")]
        public DateTime? DtEdited { get; set; }

        [Column("strInvoiceText")]
        public string StrInvoiceText { get; set; }

        [Column("tinRundungsart")]
        public byte TinRundungsart { get; set; }

        [StringLength(100)]
        [Column("strProjectName")]
        public string StrProjectName { get; set; }

        [Column("mandanteinstellungid")]
        public Guid Mandanteinstellungid { get; set; }

        [StringLength(250)]
        [Column("bestellreferenz")]
        public string Bestellreferenz { get; set; }

        [Column("warnhinweis")]
        public string Warnhinweis { get; set; }

        [Column("rechnungskontaktid")]
        public int? RechnungAndereAdresseKontaktId { get; set; }

        [Column("rechnungsorganisationsid")]
        public int? RechnungAndereAdresseOrganisationId { get; set; }

        [Column("lOrganizationID")]
        public int? LOrganizationID { get; set; }

        [Column("bankverbindungid")]
        public Guid BankverbindungID { get; set; }

        [Column("ertragskontospesenausstammdaten")]
        public bool ErtragskontoSpesenAusStammdaten { get; set; }

        [Column("ertragskontomaterialausstammdaten")]
        public bool ErtragskontoMaterialAusStammdaten { get; set; }

        [Column("zuabschlagvorlageid")]
        public Guid? ZuAbschlagVorlageID { get; set; }

        #endregion Datenbankfelder

        #region Navigationseigenschaften

        /// <summary>
        /// Holds the free-field values, among other attribute values; the attribute-backed
        /// free-field properties read from and write to these values.
        /// </summary>
        public virtual ICollection<AttributWert> AttributWerteDB { get; set; }

        public virtual MandantEinstellung MandantEinstellung { get; set; }

        public virtual Bankverbindung Bankverbindung { get; set; }

        public virtual ICollection<TAccPayment> Akontoeinträge { get; set; }

        /// <summary>
        /// Raw contact customer. Assigning it directly skips the clearing of OrganisationKundeDB
        /// that the TContact setter performs.
        /// </summary>
        public virtual TContact TContactDB { get; set; }

        /// <summary>
        /// The Vermittler contact; TContact2 and the Vermittler* texts read from it.
        /// </summary>
        public virtual TContact Vermittler { get; set; }

        public virtual TContact AbweichenderRechnungsKontaktDB { get; set; }

        public virtual TOrganization AbweichendeRechnungsOrganisationDB { get; set; }

        public virtual TCostUnit TCostUnit { get; set; }

        public virtual ICollection<TFeeTask> Honoraraufträge { get; set; }

        public virtual TInvoiceRptDefinition TInvoiceRptDefinition { get; set; }

        public virtual TLanguage TLanguage { get; set; }

        public virtual ICollection<TInvoice> RechnungenDB { get; set; }

        public virtual ICollection<TLumpSum> Pauschalen { get; set; }

        public virtual TMasterAccount TMasterAccount { get; set; }

        public virtual TMasterCurrency TMasterCurrency { get; set; }

        public virtual TMasterInvCondition TMasterInvCondition { get; set; }

        public virtual TMasterTaxKey TMasterTaxKey { get; set; }

        /// <summary>
        /// Raw organization customer. Assigning it directly skips the clearing of TContactDB that
        /// the OrganisationKunde setter performs.
        /// </summary>
        public virtual TOrganization OrganisationKundeDB { get; set; }

        public virtual ICollection<TProjectDocument> OrdnerUndDokumente { get; set; }

        public virtual ICollection<TProjectTeam> ProjektTeam { get; set; }

        /// <summary>
        /// Contains the root structure found by Struktur() as well as further structures.
        /// </summary>
        public virtual ICollection<TStructure> Strukturen { get; set; }

        public virtual ICollection<TTask> Aktivitäten { get; set; }

        public virtual TProjectType TProjectType { get; set; }

        public virtual ZuAbschlagVorlage ZuAbschlagVorlage { get; set; }

        #endregion Navigationseigenschaften

        /// <summary>
        /// Fixed attribute IDs for text slots 1 to 4; LiefereAttributIDFreiesFeldV433 indexes them
        /// by slot minus one.
        /// </summary>
        private static readonly Guid[] mStrFreeDefIDs = new Guid[]
        {
            new Guid("DBBE88A9-C4EB-4EF0-97B3-81CDB1B68471"), // V433_FreeDefTexte.A
            new Guid("44A16A3E-4316-486D-87FF-206D73D9531E"), // V433_FreeDefTexte.B
            new Guid("33C6332D-6956-49B6-BB7F-CBF01062C042"), // V433_FreeDefTexte.C
            new Guid("18246400-5266-45D4-8D33-55002C24D572")  // V433_FreeDefTexte.D
        };

        /// <summary>
        /// Fixed attribute IDs for date slots 1 to 4, indexed by slot minus one.
        /// </summary>
        private static readonly Guid[] mDtFreeDefIDs = new Guid[]
        {
            new Guid("20843BE5-FEE1-4F82-AFA3-334E3B5AF3DA"), // V433_FreeDefTexte.DatumsFeld1 ;
            new Guid("4C32753B-9178-42D5-B74D-0750355BA7EA"), // V433_FreeDefTexte.DatumsFeld2 ;
            new Guid("5D49239F-4C83-4305-B38F-2E4580FE74DF"), // V433_FreeDefTexte.DatumsFeld3 ;
            new Guid("DCEC80D9-32C3-4CF9-B9D4-9C90768022E5")  // V433_FreeDefTexte.DatumsFeld4
        };

        /// <summary>
        /// Fixed attribute IDs for yes/no slots 1 to 4, indexed by slot minus one.
        /// </summary>
        private static readonly Guid[] mBFreeDefIDs = new Guid[]
        {
            new Guid("A26CDE0F-AB35-440D-AFC7-5C4E5009F232"), // V433_FreeDefTexte.bFreeDef1;
            new Guid("4E490997-C34A-4FAC-9109-69008D258DE0"), // V433_FreeDefTexte.bFreeDef2;
            new Guid("2B96553B-F65E-4A89-8BFF-B698100DF8C5"), // V433_FreeDefTexte.bFreeDef3;
            new Guid("D34ED323-11C9-4733-8A35-6C283D35009B")  // V433_FreeDefTexte.bFreeDef4;
        };
    }
}
