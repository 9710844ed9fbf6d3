/*
 * Represents an organization row of the tOrganizations table as one entity that the program can
 * treat as a customer, person, list entry, search result, tree node and mail target. Most members
 * are unmapped adapters that rename the mapped columns or combine them into display strings and
 * addresses, which AdressenFormatierer builds from this object. The four text, four date and four
 * yes/no free fields are not columns. Each one resolves a fixed attribute ID through
 * LiefereAttributIDFreiesFeldV433 and reads or writes the matching AttributWert. A static switch
 * shared by every instance decides whether display names include the customer number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;


namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    #region TOrganization
    #pragma warning disable 1591
    /// <summary>
    /// The entity holds two kinds of state. The mapped columns are near the end; the unmapped
    /// markers (new, marked deleted, change caused by the system or by another object) live only in
    /// memory and are never written to the table.
    /// </summary>
    [DebuggerDisplay("TOrganization: {StrDesignation} ")]
    [Table ("tOrganizations")]
    public class TOrganization : IDatenObjekt, IListenObjekt, IPerson, ISuchresultat, IKunde, IZusätzlicheAttributDefinition, IZusätzlicheAttribute, IBaumknoten, IMailLinkObjekt, IÄnderungsverfolgung
        {
        /// <summary>
        /// In-memory change-origin flags, exposed through the underscore properties below and
        /// cleared together by Initialisiere.
        /// </summary>
        private bool mÄnderungDurchSystemVerursacht;
        private bool mÄnderungDurchAnderesObjektVerursacht;

        /// <summary>
        /// Creates empty sets for every navigation collection, so LiefereProjekte and the
        /// AttributWerte views can enumerate a freshly created organization without null checks.
        /// </summary>
        public TOrganization()
            {
            AttributWerteDB = new HashSet<AttributWert>();
            Kontakte = new HashSet<TContact>();
            tProjects = new HashSet<TProject>();
            ProjekteMitOrganiationAlsAbweichendeRechnungsadresse = new HashSet<TProject>();
            Aktivitäten = new HashSet<TTask>();
            }

        /// <summary>
        /// Assigns only the designation and key; this overload creates no navigation collection.
        /// </summary>
        public TOrganization(string pBezeichnung, int pID)
            {
            StrDesignation = pBezeichnung;
            LOrganizationID = pID;
            }

        /// <summary>
        /// Clears both change-origin flags; the new and deleted markers keep their values.
        /// </summary>
        public void Initialisiere()
            {
            mÄnderungDurchAnderesObjektVerursacht = false;
            mÄnderungDurchSystemVerursacht = false;
            }

        /// <summary>
        /// Passes the store the organization, then its AttributWerteDB navigation, then the
        /// attribute values as separate objects. This puts free-field values written through the
        /// BFreeDef, DtFreeDef and StrFreeDef properties into the same update call as the columns.
        /// </summary>
        public void Aktualisiere(Interfaces.ISpeicher pSpeicher)
            {
            pSpeicher.Aktualisiere(this);
            pSpeicher.Aktualisiere<TOrganization, AttributWert> (this, x => x.AttributWerteDB);
            pSpeicher.Aktualisiere(AttributWerteDB);
            }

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

        /// <summary>
        /// An organization has no parent object, so both parent-change properties report null and
        /// ignore assignments; LiefereVaterObjekteMitZusätzlichenAttributen likewise returns an
        /// empty list.
        /// </summary>
        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung
            {
            get { return null; }
            set { }
            }

        [NotMapped]
        public string VaterObjektLetzterÄnderer
            {
            get { return null; }
            set { }
            }

        /// <summary>
        /// Puts the name on the first line, then the formatted address with phone and fax; if the
        /// formatter returns an empty string, the result ends in a bare line break.
        /// </summary>
        [NotMapped]
        public string Adresse => StrDesignation + Environment.NewLine + AdresseOhneOrganisation;

        [NotMapped]
        public string Adresse1
            {
            get => StrAddress1;
            set => StrAddress1 = value;
            }

        [NotMapped]
        public string Adresse2
            {
            get => StrAddress2;
            set => StrAddress2 = value;
            }

        /// <summary>
        /// Name, phone and fax on one line: if the formatter yields the lines 'Alpha', 'Main St 1'
        /// and '1000 Town', the result is 'Alpha, Main St 1, 1000 Town'.
        /// </summary>
        [NotMapped] public string AdresseKommaGetrennt => BildeAdresse (true, true, true, true);

        /// <summary>
        /// With pAlsEinzelneZeile, the name's own line breaks become spaces before formatting. A
        /// two-line name 'Alpha' plus newline plus 'Beta' therefore stays one item, 'Alpha Beta',
        /// and is not split by the later joining of lines with ', '.
        /// </summary>
        public string BildeAdresse (bool pInklusiveName, bool pInklusiveTelefon, bool pInklusiveFax, bool pAlsEinzelneZeile)
            {
            string name = (pInklusiveName ? StrDesignation : null);
            if ((pAlsEinzelneZeile) && (name != null))
                name = name.Replace (Environment.NewLine, " ");

            string ergebnis = AdressenFormatierer.Formatiere (this, name, pInklusiveTelefon, pInklusiveFax);

            // A null, empty or whitespace result is returned unchanged, which also keeps Replace
            // from being called on null.
            if (String.IsNullOrWhiteSpace (ergebnis))
                return ergebnis;

            if (pAlsEinzelneZeile)
                ergebnis = ergebnis.Replace (Environment.NewLine, ", ");

            return ergebnis;
            }

        [NotMapped] public string AdresseOhneKundenName => AdresseOhneOrganisation;

        /// <summary>
        /// Passes null as the name so the formatter leaves out the organization line, while phone
        /// and fax stay included.
        /// </summary>
        [NotMapped] public string AdresseOhneOrganisation => AdressenFormatierer.Formatiere (this, null, true, true);

        [NotMapped]
        public string AktivAlsText
            {
            get
                {
                // Returns localized yes/no text from the resource strings, for display of the
                // Aktiv column.
                if (Aktiv)
                    return Strings.Ja;
                else
                    return Strings.Nein;
                }
            }


        [NotMapped] public AttributKlasse.Entität AttributKlasseEntität => AttributKlasse.Entität.Organisation;

        /// <summary>
        /// ToList builds a new list on every read, so adding to or removing from the returned list
        /// does not change AttributWerteDB.
        /// </summary>
        [NotMapped] public IList<AttributWert> AttributWerte => AttributWerteDB.ToList();

        /// <summary>
        /// Same content as AttributWerte, because an organization has no parent objects whose
        /// attributes could be added.
        /// </summary>
        [NotMapped] public IList<AttributWert> AttributWerteInklusiveVaterObjekte => AttributWerteDB.ToList();

        [NotMapped] public string AttributZuweisungsBezeichner => DisplayMember;

        /// <summary>
        /// Yes/no free field 1 is stored as an AttributWert under the ID for slot 1
        /// (mBFreeDefIDs[0]). The getter dereferences the lookup result directly and turns a null
        /// WertJaNein into false, so callers cannot tell an unset value from false.
        /// </summary>
        [NotMapped]
        public bool BFreeDef1
            {
            get
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (1, AttributDatentyp.Datentyp.JaNein);
                AttributWert attribut = LiefereAttributWert (attributID);
                if (attribut.WertJaNein != null)
                    return (bool) attribut.WertJaNein;
                else
                    return false;
                }
            set
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (1, AttributDatentyp.Datentyp.JaNein);
                AttributWert attribut = LiefereAttributWert (attributID);
                attribut.WertJaNein = value;
                }
            }

        /// <summary>
        /// Same pattern as BFreeDef1 with slot 2, which resolves to mBFreeDefIDs[1].
        /// </summary>
        [NotMapped]
        public bool BFreeDef2
            {
            get
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (2, AttributDatentyp.Datentyp.JaNein);
                AttributWert attribut = LiefereAttributWert (attributID);
                if (attribut.WertJaNein != null)
                    return (bool) attribut.WertJaNein;
                else
                    return false;
                }
            set
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (2, AttributDatentyp.Datentyp.JaNein);
                AttributWert attribut = LiefereAttributWert (attributID);
                attribut.WertJaNein = value;
                }
            }

        /// <summary>
        /// Same pattern as BFreeDef1 with slot 3, which resolves to mBFreeDefIDs[2].
        /// </summary>
        [NotMapped]
        public bool BFreeDef3
            {
            get
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (3, AttributDatentyp.Datentyp.JaNein);
                AttributWert attribut = LiefereAttributWert (attributID);
                if (attribut.WertJaNein != null)
                    return (bool) attribut.WertJaNein;
                else
                    return false;
                }
            set
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (3, AttributDatentyp.Datentyp.JaNein);
                AttributWert attribut = LiefereAttributWert (attributID);
                attribut.WertJaNein = value;
                }
            }

        /// <summary>
        /// Same pattern as BFreeDef1 with slot 4, which resolves to mBFreeDefIDs[3].
        /// </summary>
        [NotMapped]
        public bool BFreeDef4
            {
            get
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (4, AttributDatentyp.Datentyp.JaNein);
                AttributWert attribut = LiefereAttributWert (attributID);
                if (attribut.WertJaNein != null)
                    return (bool) attribut.WertJaNein;
                else
                    return false;
                }
            set
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (4, AttributDatentyp.Datentyp.JaNein);
                AttributWert attribut = LiefereAttributWert (attributID);
                attribut.WertJaNein = value;
                }
            }

        /// <summary>
        /// Always the same icon whatever the Aktiv state; _DatenObjektBild is the variant that
        /// switches between active and inactive images.
        /// </summary>
        [NotMapped] public Bitmap Bild  => Resources.organisation_16;

        /// <summary>
        /// DatumsFeld1 to DatumsFeld4 only forward to DtFreeDef1 to DtFreeDef4, so their values
        /// also end up in attribute values, not in columns.
        /// </summary>
        [NotMapped]
        public DateTime? DatumsFeld1
            {
            get
                {
                return DtFreeDef1;
                }
            set => DtFreeDef1 = value;
            }

        [NotMapped]
        public DateTime? DatumsFeld2
            {
            get
                {
                return DtFreeDef2;
                }
            set => DtFreeDef2 = value;
            }

        [NotMapped]
        public DateTime? DatumsFeld3
            {
            get
                {
                return DtFreeDef3;
                }
            set => DtFreeDef3 = value;
            }

        [NotMapped]
        public DateTime? DatumsFeld4
            {
            get
                {
                return DtFreeDef4;
                }
            set => DtFreeDef4 = value;
            }

        /// <summary>
        /// DisplayMember, KundenName and ToString all read the same designation column.
        /// </summary>
        [NotMapped]
        public string DisplayMember
            {
            get => StrDesignation;
            set => StrDesignation = value;
            }

        /// <summary>
        /// Date free field 1 looks up the ID for slot 1 of type Datum (mDtFreeDefIDs[0]) and reads
        /// or writes WertDatum. Unlike the yes/no fields, a null date is passed through unchanged.
        /// </summary>
        [NotMapped]
        public DateTime? DtFreeDef1
            {
            get
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (1, AttributDatentyp.Datentyp.Datum);
                return LiefereAttributWert (attributID).WertDatum;
                }
            set
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (1, AttributDatentyp.Datentyp.Datum);
                LiefereAttributWert (attributID).WertDatum = value;
                }
            }

        [NotMapped]
        public DateTime? DtFreeDef2
            {
            get
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (2, AttributDatentyp.Datentyp.Datum);
                return LiefereAttributWert (attributID).WertDatum;
                }
            set
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (2, AttributDatentyp.Datentyp.Datum);
                LiefereAttributWert (attributID).WertDatum = value;
                }
            }

        [NotMapped]
        public DateTime? DtFreeDef3
            {
            get
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (3, AttributDatentyp.Datentyp.Datum);
                return LiefereAttributWert (attributID).WertDatum;
                }
            set
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (3, AttributDatentyp.Datentyp.Datum);
                LiefereAttributWert (attributID).WertDatum = value;
                }
            }

        [NotMapped]
        public DateTime? DtFreeDef4
            {
            get
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (4, AttributDatentyp.Datentyp.Datum);
                return LiefereAttributWert (attributID).WertDatum;
                }
            set
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (4, AttributDatentyp.Datentyp.Datum);
                LiefereAttributWert (attributID).WertDatum = value;
                }
            }

        /// <summary>
        /// EMail, EMailAdresseGeschäft and EMailAdressePrivat share the single EMailAdresse column,
        /// so setting any one of them overwrites the value the other two return.
        /// </summary>
        [NotMapped]
        public string EMail
            {
            get => EMailAdresse;
            set => EMailAdresse = value;
            }

        [NotMapped]
        public string EMailAdresseGeschäft
            {
            get => EMailAdresse;
            set => EMailAdresse = value;
            }

        [NotMapped]
        public string EMailAdressePrivat
            {
            get => EMailAdresse;
            set => EMailAdresse = value;
            }

        /// <summary>
        /// Returns an empty string rather than null when no e-invoice definition is linked.
        /// </summary>
        [NotMapped]
        public string ERechnungsdefinitionAlsText
            {
            get
                {
                if (ERechnungsdefinition == null)
                    return string.Empty;
                else
                    return ERechnungsdefinition.Bezeichnung;
                }
            }

        [NotMapped]
        public string Fax
            {
            get => StrFax;
            set => StrFax = value;
            }

        /// <summary>
        /// Constant true, whether or not any project or contact exists.
        /// </summary>
        [NotMapped] public bool HatKinder => true;

        /// <summary>
        /// Homepage and Webseite both map to StrWebPageURL.
        /// </summary>
        [NotMapped]
        public string Homepage
            {
            get => StrWebPageURL;
            set => StrWebPageURL = value;
            }

        /// <summary>
        /// ID, ValueMember and KundenID all expose the key LOrganizationID; IDalsText is its
        /// decimal text.
        /// </summary>
        [NotMapped]
        public int ID
            {
            get => LOrganizationID;
            set => LOrganizationID = value;
            }

        [NotMapped] public IListenObjekt Instanz => this;

        /// <summary>
        /// The yes/no aliases forward to BFreeDef1 to BFreeDef4 and therefore to attribute values.
        /// </summary>
        [NotMapped]
        public bool JaNeinFeld1
            {
            get => BFreeDef1;
            set => BFreeDef1 = value;
            }

        [NotMapped]
        public bool JaNeinFeld2
            {
            get => BFreeDef2;
            set => BFreeDef2 = value;
            }

        [NotMapped]
        public bool JaNeinFeld3
            {
            get => BFreeDef3;
            set => BFreeDef3 = value;
            }

        [NotMapped]
        public bool JaNeinFeld4
            {
            get => BFreeDef4;
            set => BFreeDef4 = value;
            }

        /// <summary>
        /// Organizations appear in the tree as customer nodes.
        /// </summary>
        [NotMapped] public BaumknotenArt KnotenArt => BaumknotenArt.Kunde;

        /// <summary>
        /// Follows the static KundennummerAnzeigen switch, then flattens line breaks so a
        /// multi-line name fits a single node label.
        /// </summary>
        [NotMapped]
        public string KnotenText
            {
            get => KundenNameInklOptionalerKundenNr.Replace (Environment.NewLine, " ");
            }

        [NotMapped] public int KundenID => ID;

        [NotMapped] public IKunde KundenInstanz => this;

        [NotMapped]
        public string KundenName
            {
            get => StrDesignation;
            set => StrDesignation = value;
            }

        /// <summary>
        /// Uses KundenNr, which is never null, so only an empty or whitespace number falls back to
        /// the bare name. For example, number '1042' with name 'Alpha' gives '1042 - Alpha', while
        /// number '  ' gives 'Alpha'.
        /// </summary>
        [NotMapped] public string KundenNameInklKundenNr
            {
            get
                {
                if (String.IsNullOrWhiteSpace (KundenNr))
                    return KundenName;
                else
                    return string.Format ("{0} - {1}", KundenNr, KundenName);
                }
            }

        [NotMapped] public string KundenNameInklKundenNrOhneZeilenumbruch => KundenNameInklKundenNr.Replace (Environment.NewLine, " ");

        /// <summary>
        /// Reads the static switch at call time, so toggling KundennummerAnzeigen changes this
        /// text, KnotenText and AnzuzeigenderText for every organization at once.
        /// </summary>
        [NotMapped] public string KundenNameInklOptionalerKundenNr => mKundennummerAnzeigen ? KundenNameInklKundenNr : KundenName;

        [NotMapped]
        public string KundenNameInklOptionalerKundenNrOhneZeilenumbruch
            {
            get => KundenNameInklOptionalerKundenNr.Replace (Environment.NewLine, " ");
            }

        /// <summary>
        /// Calls Replace on the designation directly, so it needs a non-null name, as do KnotenText
        /// and the other line-break-free variants whenever they fall back to the bare name.
        /// </summary>
        [NotMapped]
        public string KundenNameOhneZeilenumbruch
            {
            get => KundenName.Replace (Environment.NewLine, " ");
            }

        /// <summary>
        /// Turns a null StrClientNo into an empty string so readers never get null; assigning null
        /// still stores null in the column.
        /// </summary>
        [NotMapped]
        public string KundenNr
            {
            get
                {
                if (StrClientNo == null)
                    return string.Empty;
                else
                    return StrClientNo;
                }
            set => StrClientNo = value;
            }


        /// <summary>
        /// Static, so one value is shared by all instances in the process instead of being kept per
        /// organization or per row.
        /// </summary>
        private static bool mKundennummerAnzeigen;

        public static bool KundennummerAnzeigen
            {
            get => mKundennummerAnzeigen;
            set => mKundennummerAnzeigen = value;
            }

        [NotMapped] public KundenTyp KundenTyp => KundenTyp.Organisation;

        [NotMapped]
        public string Land
            {
            get => StrNation;
            set => StrNation = value;
            }

        [NotMapped] public string IDalsText => ID.ToString();

        /// <summary>
        /// The type name is a fixed literal, not read by reflection, so renaming the class does not
        /// change it.
        /// </summary>
        [NotMapped] public string TypAlsText => "TOrganization";

        [NotMapped] public string ObjektBezeichnung => Strings.Organisation;

        /// <summary>
        /// Lists show the optional-number name without line breaks.
        /// </summary>
        [NotMapped] public string AnzuzeigenderText => KundenNameInklOptionalerKundenNrOhneZeilenumbruch;

        [NotMapped]
        public DateTime? LetzteÄnderung
            {
            get => LetzteÄnderungAm;
            set => LetzteÄnderungAm = value;
            }

        [NotMapped]
        public IKunde ListenObjektInstanz => this;

        [NotMapped]
        public string Notizen
            {
            get => StrRemarks;
            set => StrRemarks = value;
            }

        [NotMapped]
        public string Ort
            {
            get => StrResidence;
            set => StrResidence = value;
            }

        [NotMapped]
        public string PLZ
            {
            get => StrZipCode;
            set => StrZipCode = value;
            }

        /// <summary>
        /// Returns only projects linked directly as customer, and builds a fresh list on each read.
        /// </summary>
        [NotMapped] public IList<TProject> ProjekteAlsKunde => tProjects.ToList();

        /// <summary>
        /// Includes the designation as the name but no phone or fax, and keeps the line breaks,
        /// unlike AdresseKommaGetrennt.
        /// </summary>
        [NotMapped] public string Rechnungsadresse => AdressenFormatierer.Formatiere (this, StrDesignation, false, false);

        /// <summary>
        /// Single-line text free field 1 uses the ID for slot 1 of type TextEinzeilig
        /// (mStrFreeDefIDs[0]) and is stored in WertZeichen; TextFeld1 forwards here, and slots 2
        /// to 4 follow the same pattern.
        /// </summary>
        [NotMapped]
        public string StrFreeDef1
            {
            get
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (1, AttributDatentyp.Datentyp.TextEinzeilig);
                return LiefereAttributWert (attributID).WertZeichen;
                }
            set
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (1, AttributDatentyp.Datentyp.TextEinzeilig);
                LiefereAttributWert (attributID).WertZeichen = value;
                }
            }

        [NotMapped]
        public string StrFreeDef2
            {
            get
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (2, AttributDatentyp.Datentyp.TextEinzeilig);
                return LiefereAttributWert (attributID).WertZeichen;
                }
            set
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (2, AttributDatentyp.Datentyp.TextEinzeilig);
                LiefereAttributWert (attributID).WertZeichen = value;
                }
            }

        [NotMapped]
        public string StrFreeDef3
            {
            get
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (3, AttributDatentyp.Datentyp.TextEinzeilig);
                return LiefereAttributWert (attributID).WertZeichen;
                }
            set
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (3, AttributDatentyp.Datentyp.TextEinzeilig);
                LiefereAttributWert (attributID).WertZeichen = value;
                }
            }

        [NotMapped]
        public string StrFreeDef4
            {
            get
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (4, AttributDatentyp.Datentyp.TextEinzeilig);
                return LiefereAttributWert (attributID).WertZeichen;
                }
            set
                {
                Guid attributID = LiefereAttributIDFreiesFeldV433 (4, AttributDatentyp.Datentyp.TextEinzeilig);
                LiefereAttributWert (attributID).WertZeichen = value;
                }
            }

        /// <summary>
        /// Search results always show the customer number when one is present, independent of the
        /// static switch.
        /// </summary>
        [NotMapped] public string SuchresultatBezeichnung => KundenNameInklKundenNr;

        [NotMapped] public SuchresultatTyp SuchresultatTyp => SuchresultatTyp.Organisation;

        [NotMapped] public string SuchresultatTypAlsText => Strings.Organisation;

        /// <summary>
        /// Organizations have no department: reads give null and writes are discarded.
        /// </summary>
        [NotMapped] public string Abteilung
            {
            get => null;
            set
                {

                }
            }

        [NotMapped]
        public string Telefon
            {
            get => StrPhone;
            set => StrPhone = value;
            }

        /// <summary>
        /// TextFeld1 to TextFeld4 forward to StrFreeDef1 to StrFreeDef4 and so to attribute values.
        /// </summary>
        [NotMapped]
        public string TextFeld1
            {
            get => StrFreeDef1;
            set => StrFreeDef1 = value;
            }

        [NotMapped]
        public string TextFeld2
            {
            get => StrFreeDef2;
            set => StrFreeDef2 = value;
            }

        [NotMapped]
        public string TextFeld3
            {
            get => StrFreeDef3;
            set => StrFreeDef3 = value;
            }

        [NotMapped]
        public string TextFeld4
            {
            get => StrFreeDef4;
            set => StrFreeDef4 = value;
            }


        /// <summary>
        /// Returns the designation, which may contain line breaks.
        /// </summary>
        public override string ToString() => KundenName;

        [NotMapped]
        public int ValueMember
            {
            get => LOrganizationID;
            set => LOrganizationID = value;
            }

        /// <summary>
        /// No parent project; together with the null parent-change properties, this treats the
        /// organization as a top-level object.
        /// </summary>
        [NotMapped] public TProject VaterProjekt => null;

        [NotMapped] public FreiDefinierbaresFeldVerwendung.Konstanten Verwendung => FreiDefinierbaresFeldVerwendung.Konstanten.Organisation;

        [NotMapped]
        public string Webseite
            {
            get => StrWebPageURL;
            set => StrWebPageURL = value;
            }

        /// <summary>
        /// Every free-field property goes through this single lookup by attribute ID, which
        /// delegates to Attribut.LiefereAttributWert with this organization as owner.
        /// </summary>
        public AttributWert LiefereAttributWert (Guid pAttributID)
            {
            return Attribut.LiefereAttributWert (this, pAttributID);
            }

        /// <summary>
        /// WertFormatiert is read straight off the result, so the lookup must return an object for
        /// the ID.
        /// </summary>
        public string LiefereAttributWertFormatiert (Guid pAttributID)
            {
            return LiefereAttributWert(pAttributID).WertFormatiert;
            }

        /// <summary>
        /// The marker is kept only in memory; LiefereProjekte skips contacts that carry the same
        /// marker.
        /// </summary>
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
        /// Chooses the active or inactive organization image from the shared DatenObjektBilder
        /// instance, depending on Aktiv.
        /// </summary>
        [NotMapped]
        public Image _DatenObjektBild => Aktiv ? DatenObjektBilder.Instanz.OrganisationAktiv_16 : DatenObjektBilder.Instanz.OrganisationInaktiv_16;

        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;

        /// <summary>
        /// Ignores pFerientätigkeitID and always picks the KundeOrganisation entry; the Dictionary
        /// indexer throws KeyNotFoundException if the caller's map lacks that key.
        /// </summary>
        public string LiefereBaumknotenImageKey(Dictionary<BaumknotenImageKey, string> pBaumknotenImageKeys, int pFerientätigkeitID)
            {
            return pBaumknotenImageKeys[BaumknotenImageKey.KundeOrganisation];
            }

        /// <summary>
        /// Collects the direct customer projects first, then adds the project list of each contact
        /// that is non-null and not marked deleted. No duplicates are removed, so a project
        /// returned by both sources is listed twice. Projects where this organization is only the
        /// differing invoice address are not included; LiefereProjekteAbweichendeRechnungsadresse
        /// returns those.
        /// </summary>
        public IList<TProject> LiefereProjekte()
            {
            List <TProject> ergebnisListe = new List<TProject>();

            ergebnisListe.AddRange(ProjekteAlsKunde);

            foreach (TContact kontakt in Kontakte)
                {
                if (kontakt != null)
                    {
                    if (!kontakt._AlsGelöschtMarkiert)
                        {
                        ergebnisListe.AddRange(kontakt.LiefereProjekte());
                        }
                    }
                }
            return ergebnisListe;
            }

        public IList<TProject> LiefereProjekteAbweichendeRechnungsadresse()
            {
            return ProjekteMitOrganiationAlsAbweichendeRechnungsadresse.ToList();
            }

        /// <summary>
        /// Empty because an organization takes attributes from no parent.
        /// </summary>
        public IList<IZusätzlicheAttributDefinition> LiefereVaterObjekteMitZusätzlichenAttributen()
            {
            return new List<IZusätzlicheAttributDefinition>();
            }

        /// <summary>
        /// Primary key; ID, ValueMember and KundenID are aliases of it.
        /// </summary>
        [Key]
        [Column ("lOrganizationID")]
        public int LOrganizationID { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets an empty name pass validation, while null still fails the
        /// Required check; the name holds at most 250 characters.
        /// </summary>
        [Required (AllowEmptyStrings = true)]
        [StringLength (250)]
        [Column ("strDesignation")]
        public string StrDesignation { get; set; }

        [StringLength (250)]
        [Column ("strAddress1")]
        public string StrAddress1 { get; set; }

        [StringLength (250)]
        [Column ("strAddress2")]
        public string StrAddress2 { get; set; }

        /// <summary>
        /// The zip code holds at most 10 characters, a tighter limit than the other address
        /// columns.
        /// </summary>
        [StringLength (10)]
        [Column ("strZipCode")]
        public string StrZipCode { get; set; }

        [StringLength (100)]
        [Column ("strResidence")]
        public string StrResidence { get; set; }

        [StringLength (100)]
        [Column ("strNation")]
        public string StrNation { get; set; }

        /// <summary>
        /// No StringLength is set, so remarks have no length limit here.
        /// </summary>
        [Column ("strRemarks")]
        public string StrRemarks { get; set; }

        [StringLength (50)]
        [Column ("strPhone")]
        public string StrPhone { get; set; }

        [StringLength (50)]
        [Column ("strFax")]
        public string StrFax { get; set; }

        [StringLength (100)]
        [Column ("strWebPageURL")]
        public string StrWebPageURL { get; set; }

        [StringLength (250)]
        [Column ("emailadresse")]
        public string EMailAdresse { get; set; }

        [StringLength (200)]
        [Column ("strImportID")]
        public string StrImportID { get; set; }

        [Column ("bUseForInvoiceAddress")]
        public bool BUseForInvoiceAddress { get; set; }

        [StringLength (50)]
        [Column ("strClientNo")]
        public string StrClientNo { get; set; }

        [Column ("erechnungsdefinitionid")]
        public Guid? Erechnungsdefinitionid { get; set; }

        [StringLength (250)]
        [Column ("erechnungsempfängerteilnehmernr")]
        public string ERechnungsempfängerTeilnehmerNr { get; set; }

        [StringLength (250)]
        [Column ("erechnungsstellerkundenidentifikation")]
        public string ERechnungsstellerKundenidentifikation { get; set; }

        [StringLength (20)]
        [Column ("isoländercode")]
        public string ISO_Ländercode { get; set; }

        [Column ("debitorenpknr")]
        public int? DebitorenPersonenkontoNr { get; set; }

        [Column ("aktiv")]
        public bool Aktiv { get; set; }

        /// <summary>
        /// Required without AllowEmptyStrings, so an empty or whitespace creator name fails
        /// validation, unlike StrDesignation.
        /// </summary>
        [Required]
        [StringLength (250)]
        [Column ("ersteller")]
        public string Ersteller { get; set; }

        [Column ("erstelltam")]
        public DateTime ErstelltAm { get; set; }

        [StringLength (250)]
        [Column ("letzteränderer")]
        public string LetzterÄnderer { get; set; }

        /// <summary>
        /// Nullable, while ErstelltAm is not; LetzteÄnderung is an alias of it.
        /// </summary>
        [Column ("letzteänderungam")]
        public DateTime? LetzteÄnderungAm { get; set; }

        /// <summary>
        /// Backing set for the free-field attribute values; AttributWerte and
        /// AttributWerteInklusiveVaterObjekte are copies of it.
        /// </summary>
        public virtual ICollection<AttributWert> AttributWerteDB { get; set; }

        public virtual ERechnungsdefinition ERechnungsdefinition { get; set; }

        public virtual ICollection<TContact> Kontakte { get; set; }

        public virtual ICollection<TProject> tProjects { get; set; }

        public virtual ICollection<TProject> ProjekteMitOrganiationAlsAbweichendeRechnungsadresse { get; set; }

        public virtual ICollection<TTask> Aktivitäten { get; set; }

        /// <summary>
        /// Attribute IDs of the four single-line text free fields; position i belongs to field i+1,
        /// so the order must not change.
        /// </summary>
        private static readonly Guid[] mStrFreeDefIDs = new Guid[]
            {
            new Guid ("DA3F3CB4-FD67-498B-8631-CB0A7DECAFCB"),
            new Guid ("C68C6549-ACDB-4055-B0F7-BF808852B031"),
            new Guid ("5CA92EA4-3E6B-4C8F-AB2B-B16A760C8A17"),
            new Guid ("34B0BF29-0355-480F-8CD3-53412578D566")
            };

        /// <summary>
        /// Attribute IDs of the four date free fields, in field order.
        /// </summary>
        private static readonly Guid[] mDtFreeDefIDs = new Guid[]
            {
            new Guid ("147E5A04-55E1-4A06-A0D9-8847AA52BE48"),
            new Guid ("B52ACC21-A74C-40D8-A4D0-1724C4A3DEA0"),
            new Guid ("2B6C1804-2185-473E-B684-FA8DE1D496C3"),
            new Guid ("2DCE8ED5-8ADC-4307-839A-CA1A9B7A3B8E")
            };

        /// <summary>
        /// Attribute IDs of the four yes/no free fields, in field order.
        /// </summary>
        private static readonly Guid[] mBFreeDefIDs = new Guid[]
            {
            new Guid ("AC5A573F-C441-46D7-8005-3AB2AD1097EC"),
            new Guid ("9A046EFC-479C-4A86-ACED-6B562B7F5154"),
            new Guid ("0E1DA890-F19E-40C4-9000-01A1B0C2528B"),
            new Guid ("83755380-983D-434F-8926-6F2FDD8D22FF")
            };

        /// <summary>
        /// Maps a 1-based field number and a data type to the fixed attribute ID, e.g. (2, Datum)
        /// reads mDtFreeDefIDs[1]. Numbers outside 1 to 4 throw IndexOutOfRangeException from the
        /// array access, and any data type other than the four listed throws
        /// NotImplementedException.
        /// </summary>
        public static Guid LiefereAttributIDFreiesFeldV433 (int pFeldIndex, AttributDatentyp.Datentyp pAttributDatentyp)
            {
            switch (pAttributDatentyp)
                {
                case AttributDatentyp.Datentyp.TextEinzeilig:
                    return mStrFreeDefIDs[pFeldIndex - 1];

                case AttributDatentyp.Datentyp.Datum:
                    return mDtFreeDefIDs[pFeldIndex - 1];

                // JaNein and B resolve to the same IDs, so both reach the same stored yes/no
                // value.
                case AttributDatentyp.Datentyp.JaNein:
                case AttributDatentyp.Datentyp.B:
                    return mBFreeDefIDs[pFeldIndex - 1];

                default:
                    throw new NotImplementedException();
                }
            }
        #pragma warning restore 1591
        #endregion
        }

}
