/*
 * Maps one activity row of the tActivities table through data-annotation attributes and holds its
 * rates, time budget and billing flags. The designation, active flag and sort index are not stored
 * here: they are read from and written to the first entry of ProjektstrukturEintraege, reached
 * through Struktur(). The owning project, currency and customer label are reached the same way,
 * through TProject(). Every rate setter rounds its value with the project's Rundungsart before
 * writing the mapped DB column, and every rate getter returns that column unchanged. So at least
 * one structure entry must exist before rates are assigned or any delegating member is used. The
 * icon and tree-key helpers choose an image from the invoice flag, the active state and, for tree
 * keys, the holiday master activity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Eine (kostenstellenpflichtige) Tätigkeit oder ein Pauschalposten. Tätigkeiten werden in Projekten in Kombination mit XMasterActivity verwendet, Pauschalposten verweisen nicht auf eine XMasterActivity.
    /// </summary>
    [DebuggerDisplay("TActivity: {StrDesignation} ")]
    [Table("tActivities")]
    public class TActivity : IDatenObjekt, IZeitkontrolleObjekt, ITarifstufe, IStructure, IBaumknoten
    {
        #region Eigenschaften

        /// <summary>
        /// Primary key. The ID property reads and writes this same value for the interface members.
        /// </summary>
        [Key, Column("lActivityID")]
        public int LActivityID { get; set; }

        [Column("lMasterActivityID")]
        public int LMasterActivityID { get; set; }

        [Column("lIncomeAccountID")]
        public int LIncomeAccountID { get; set; }

        [Column("lTaxKeyID")]
        public int? LTaxKeyID { get; set; }

        /// <summary>
        /// Der Standardstundensatz. Wird diese Eigenschaft geschrieben, muss bereits mindestens ein Eintrag für Projektstruktureintrag vorhanden sein, damit die Rundungsart des Projekts ermittelt werden kann.
        /// </summary>
        [NotMapped]
        public decimal DecHourlyRate
        {
            get
            {
                // No rounding on read: the stored column value is returned as it is.
                return DecHourlyRateDB;
            }
            set
            {
                // TProject() goes through Struktur() and so through First() on
                // ProjektstrukturEintraege. If that collection is still empty, the call throws
                // InvalidOperationException and nothing is stored. Code that has no structure
                // entry yet can only write DecHourlyRateDB directly, and that path skips rounding.
                decimal aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRateDB = aberechneterStundensatz;
            }
        }

        /// <summary>
        /// Der Stundensatz, der gemeinsam mit dem Kunden auf Tätigkeitsebene verhandelt wird (synonym mit decHourlyRate).
        /// </summary>
        [Column("decHourlyRate")]
        public decimal DecHourlyRateDB { get; set; }

        /// <summary>
        /// Time budget. ZeitbudgetXStundensatz divides it by 60 before applying an hourly rate, so
        /// it is counted in minutes there. Null means no budget and makes that product null as
        /// well.
        /// </summary>
        [Column("lTimeBudget")]
        public int? LTimeBudget { get; set; }

        /// <summary>
        /// Decides between the "nach Aufwand" icons and the plain or flat icons in _DatenObjektBild
        /// and in LiefereBaumknotenImageKey.
        /// </summary>
        [Column("bForInvoice")]
        public bool BForInvoice { get; set; }

        [Column("bProductive")]
        public bool BProductive { get; set; }

        /// <summary>
        /// Inverted view of BUseEmpHRate. Both properties share the one stored flag, so setting
        /// this to true stores false in bUseEmpHRate, and reading it returns the negation of that
        /// column.
        /// </summary>
        [NotMapped]
        public bool bTätigkeitsStundensatzVerwenden
        {
            get
            {
                return !BUseEmpHRate;
            }

            set
            {
                BUseEmpHRate = !value;
            }
        }

        /// <summary>
        /// The stored flag behind bTätigkeitsStundensatzVerwenden. True here means that property
        /// reads false.
        /// </summary>
        [Column("bUseEmpHRate")]
        public bool BUseEmpHRate { get; set; }

        /// <summary>
        /// Die Stunderenden Preise für die Tarifstufen 1 bis 12.
        /// </summary>
        [Column("decHourlyRate1")]
        public decimal? DecHourlyRate1DB { get; set; }

        [Column("decHourlyRate2")]
        public decimal? DecHourlyRate2DB { get; set; }

        [Column("decHourlyRate3")]
        public decimal? DecHourlyRate3DB { get; set; }

        [Column("decHourlyRate4")]
        public decimal? DecHourlyRate4DB { get; set; }

        [Column("decHourlyRate5")]
        public decimal? DecHourlyRate5DB { get; set; }

        [Column("decHourlyRate6")]
        public decimal? DecHourlyRate6DB { get; set; }

        [Column("decHourlyRate7")]
        public decimal? DecHourlyRate7DB { get; set; }

        [Column("decHourlyRate8")]
        public decimal? DecHourlyRate8DB { get; set; }

        [Column("decHourlyRate9")]
        public decimal? DecHourlyRate9DB { get; set; }

        [Column("decHourlyRate10")]
        public decimal? DecHourlyRate10DB { get; set; }

        [Column("decHourlyRate11")]
        public decimal? DecHourlyRate11DB { get; set; }

        [Column("decHourlyRate12")]
        public decimal? DecHourlyRate12DB { get; set; }

        [NotMapped]
        public decimal? DecHourlyRate1
        {
            get
            {
                return DecHourlyRate1DB;
            }
            set
            {
                // The value, null included, is passed to the project's Runde overload for
                // decimal?. The rounded result, not the raw input, goes into DecHourlyRate1DB.
                // Like DecHourlyRate, this needs a structure entry or First() throws.
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate1DB = aberechneterStundensatz;
            }
        }

        /// <summary>
        /// Tiers 2 to 12 repeat the DecHourlyRate1 wrapper. Each setter rounds through the project,
        /// so it needs a structure entry, and each getter returns its own DecHourlyRateNDB column
        /// unchanged.
        /// </summary>
        [NotMapped]
        public decimal? DecHourlyRate2
        {
            get
            {
                return DecHourlyRate2DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate2DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate3
        {
            get
            {
                return DecHourlyRate3DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate3DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate4
        {
            get
            {
                return DecHourlyRate4DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate4DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate5
        {
            get
            {
                return DecHourlyRate5DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate5DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate6
        {
            get
            {
                return DecHourlyRate6DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate6DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate7
        {
            get
            {
                return DecHourlyRate7DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate7DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate8
        {
            get
            {
                return DecHourlyRate8DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate8DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate9
        {
            get
            {
                return DecHourlyRate9DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate9DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate10
        {
            get
            {
                return DecHourlyRate10DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate10DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate11
        {
            get
            {
                return DecHourlyRate11DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate11DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate12
        {
            get
            {
                return DecHourlyRate12DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate12DB = aberechneterStundensatz;
            }
        }

        /// <summary>
        /// Die erwartete Abweichung von der Sollzeit in Minuten, kann negativ sein.
        /// </summary>
        [Column("lExpectedTimeDifference")]
        public int? LExpectedTimeDifference { get; set; }

        /// <summary>
        /// StringLength limits the remarks to 500 characters for validation and column mapping.
        /// </summary>
        [Column("strControllingRemarks"), StringLength(500)]
        public string StrControllingRemarks { get; set; }

        /// <summary>
        /// Die Stunderenden Preise für die Tarifstufen 13 bis 24.
        /// </summary>
        [Column("decHourlyRate13")]
        public decimal? DecHourlyRate13DB { get; set; }

        [Column("decHourlyRate14")]
        public decimal? DecHourlyRate14DB { get; set; }

        [Column("decHourlyRate15")]
        public decimal? DecHourlyRate15DB { get; set; }

        [Column("decHourlyRate16")]
        public decimal? DecHourlyRate16DB { get; set; }

        [Column("decHourlyRate17")]
        public decimal? DecHourlyRate17DB { get; set; }

        [Column("decHourlyRate18")]
        public decimal? DecHourlyRate18DB { get; set; }

        [Column("decHourlyRate19")]
        public decimal? DecHourlyRate19DB { get; set; }

        [Column("decHourlyRate20")]
        public decimal? DecHourlyRate20DB { get; set; }

        [Column("decHourlyRate21")]
        public decimal? DecHourlyRate21DB { get; set; }

        [Column("decHourlyRate22")]
        public decimal? DecHourlyRate22DB { get; set; }

        [Column("decHourlyRate23")]
        public decimal? DecHourlyRate23DB { get; set; }

        [Column("decHourlyRate24")]
        public decimal? DecHourlyRate24DB { get; set; }

        /// <summary>
        /// Tiers 13 to 24 follow the same rounding wrapper. Each is backed by its own
        /// decHourlyRateN column declared just above.
        /// </summary>
        [NotMapped]
        public decimal? DecHourlyRate13
        {
            get
            {
                return DecHourlyRate13DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate13DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate14
        {
            get
            {
                return DecHourlyRate14DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate14DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate15
        {
            get
            {
                return DecHourlyRate15DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate15DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate16
        {
            get
            {
                return DecHourlyRate16DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate16DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate17
        {
            get
            {
                return DecHourlyRate17DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate17DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate18
        {
            get
            {
                return DecHourlyRate18DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate18DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate19
        {
            get
            {
                return DecHourlyRate19DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate19DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate20
        {
            get
            {
                return DecHourlyRate20DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate20DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate21
        {
            get
            {
                return DecHourlyRate21DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate21DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate22
        {
            get
            {
                return DecHourlyRate22DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate22DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate23
        {
            get
            {
                return DecHourlyRate23DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate23DB = aberechneterStundensatz;
            }
        }

        [NotMapped]
        public decimal? DecHourlyRate24
        {
            get
            {
                return DecHourlyRate24DB;
            }
            set
            {
                decimal? aberechneterStundensatz = (TProject().Rundungsart.Runde(value));
                DecHourlyRate24DB = aberechneterStundensatz;
            }
        }

        /// <summary>
        /// Delegates to the first structure entry. A write changes that TStructure object, not a
        /// column of tActivities, so it is persisted only with the structure row.
        /// </summary>
        [NotMapped]
        public bool BActive
        {
            get
            {
                return Struktur().BActive;
            }

            set
            {
                Struktur().BActive = value;
            }
        }

        /// <summary>
        /// Activities are leaves of the tree, so this is constantly false.
        /// </summary>
        [NotMapped]
        public bool HatKinder
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Alias for LActivityID. Writing it changes the primary key property.
        /// </summary>
        [NotMapped]
        public int ID
        {
            get
            {
                return LActivityID;
            }

            set
            {
                LActivityID = value;
            }
        }

        /// <summary>
        /// Returns this instance typed as TActivity, for callers holding it through one of the
        /// interfaces.
        /// </summary>
        [NotMapped]
        public TActivity Instanz
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Constant false: an activity is never the project node itself.
        /// </summary>
        [NotMapped]
        public bool IstProjekt
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Constant node kind Tätigkeit, used for every activity regardless of its invoice flag.
        /// </summary>
        [NotMapped]
        public BaumknotenArt KnotenArt
        {
            get
            {
                return BaumknotenArt.Tätigkeit;
            }
        }

        /// <summary>
        /// Reads StrDesignation, so building a tree label also needs a structure entry.
        /// </summary>
        [NotMapped]
        public string KnotenText
        {
            get
            {
                return StrDesignation;
            }
        }

        [NotMapped]
        public string LetzterÄnderer
        {
            get
            {
                // Tätigkeiten haben hierzu keine Informationen.
                return null;
            }

            // Assigned values are discarded; the getter keeps returning null.
            set
            {
            }
        }

        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get
            {
                // Tätigkeiten haben hierzu keine Informationen.
                return null;
            }

            // Assigned values are discarded here too; reads always give null.
            set
            {
            }
        }

        /// <summary>
        /// Nullable sort index stored on the first structure entry. A write modifies that entry,
        /// not this row.
        /// </summary>
        [NotMapped]
        public int? LSortIndex
        {
            get
            {
                return Struktur().LSortIndex;
            }

            set
            {
                Struktur().LSortIndex = value;
            }
        }

        /// <summary>
        /// Lives on the structure entry. KnotenText, _BezeichnungMitProjektUndGruppe and the
        /// DebuggerDisplay text all read it, so each of them needs ProjektstrukturEintraege to be
        /// non-empty.
        /// </summary>
        [NotMapped]
        public string StrDesignation
        {
            get
            {
                return Struktur().StrDesignation;
            }

            set
            {
                Struktur().StrDesignation = value;
            }
        }

        /// <summary>
        /// Read-only nullable view of the base rate. Because DecHourlyRateDB is a non-nullable
        /// decimal, the value returned here is never null.
        /// </summary>
        [NotMapped]
        public decimal? Stundensatz
        {
            get
            {
                return DecHourlyRateDB;
            }
        }

        [NotMapped]
        public List<Tarifstufe> Tarifstufen
        {
            get
            {
                // Built on the first read from this instance and cached in mTarifstufen. Later
                // reads return the same list object without rebuilding it.
                if (mTarifstufen == null)
                {
                    mTarifstufen = Tarifstufe.ErzeugeTarifstufen(this);
                }

                return mTarifstufen;
            }
        }

        List<Tarifstufe> mTarifstufen;
        /// <summary>
        /// Currency of the owning project, resolved through Struktur() on every read.
        /// </summary>
        [NotMapped]
        public TMasterCurrency TMasterCurrency
        {
            get
            {
                return this.TProject().TMasterCurrency;
            }
        }

        /// <summary>
        /// Same object as TProject(), exposed as a property.
        /// </summary>
        [NotMapped]
        public TProject VaterProjekt
        {
            get
            {
                return this.TProject();
            }
        }

        [NotMapped]
        public decimal? ZeitbudgetXStundensatz
        {
            get
            {
                // The int? budget is lifted to decimal?, and the multiplication runs before the
                // division. Example: rate 120 and budget 90 give 120 * 90 / 60 = 180. Rate 100 and
                // budget 1 give 1.666…, with no rounding applied here.
                if (LTimeBudget.HasValue)
                {
                    return DecHourlyRateDB * LTimeBudget / 60;
                }

                return null;
            }
        }

        /// <summary>
        /// Als gelöscht markieren (z.B. vor dem Löschen aus der Datenbank).
        /// </summary>
        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            // In-memory flag only (NotMapped). It is not saved and starts false on every instance.
            get
            {
                return this.mAlsGelöschtMarkiert;
            }

            set
            {
                this.mAlsGelöschtMarkiert = value;
            }
        }

        /// <summary>
        /// In-memory flag that starts false. It is not persisted and not derived from the key.
        /// </summary>
        [NotMapped]
        public bool _IstNeu
        {
            get
            {
                return this.mIstNeu;
            }

            set
            {
                this.mIstNeu = value;
            }
        }

        [NotMapped]
        public string _BezeichnungMitProjektUndGruppe
        {
            get
            {
                // Concatenates the project designation, TStructure.Trennzeichen, the structure
                // entry's BezeichnungMitGruppen and the customer name in parentheses. Example:
                // project "Web", group text "Phase 1" and customer "Kunde X" give "Web" +
                // separator + "Phase 1 (Kunde X)".
                return TProject().StrDesignation + TStructure.Trennzeichen + Struktur().BezeichnungMitGruppen + " (" + TProject().Kunde.KundenName + ")";
            }
        }

        [NotMapped]
        public Image _DatenObjektBild
        {
            get
            {
                // The icon is cached after the first read. Later changes to BForInvoice or to the
                // active state do not change it until the setter assigns null, after which the
                // next read chooses again.
                if (this.mDatenObjektBild != null)
                {
                    return this.mDatenObjektBild;
                }

                // Four cases: invoiced and active, invoiced and inactive, not invoiced and active,
                // not invoiced and inactive. Each case maps to one resource image of 16 pixels.
                if (BForInvoice)
                {
                    if (_IstAktiv)
                    {
                        this.mDatenObjektBild = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.tätigkeit_nachAufwand_16;
                    }
                    else
                    {
                        this.mDatenObjektBild = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.tätigkeit_nachAufwand_inaktiv_16;
                    }
                }
                else if (_IstAktiv)
                {
                    this.mDatenObjektBild = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.tätigkeit_16;
                }
                else
                {
                    this.mDatenObjektBild = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.tätigkeit_inaktiv_16;
                }

                return this.mDatenObjektBild;
            }

            set
            {
                this.mDatenObjektBild = value;
            }
        }

        /// <summary>
        /// Taken from the structure entry's _IstAktiv, not from BActive. Both icon helpers decide
        /// on this value.
        /// </summary>
        [NotMapped]
        public bool _IstAktiv
        {
            get
            {
                return Struktur()._IstAktiv;
            }
        }

        /// <summary>
        /// Backing fields for the NotMapped state. They exist only in memory and are lost when the
        /// entity is loaded again.
        /// </summary>
        bool mAlsGelöschtMarkiert;
        bool mIstNeu;
        Image mDatenObjektBild;

        /// <summary>
        /// In-memory timestamp of last use. It starts null and is never read from or written to the
        /// database.
        /// </summary>
        [NotMapped]
        public DateTime? _LetzteVerwendung
        {
            get
            {
                return this.mLetzteVerwendung;
            }

            set
            {
                this.mLetzteVerwendung = value;
            }
        }

        /// <summary>
        /// Non-nullable sort index from the structure entry's _LSortIndex. It is separate from the
        /// nullable LSortIndex above.
        /// </summary>
        [NotMapped]
        public int _LSortIndex
        {
            get
            {
                return Struktur()._LSortIndex;
            }
        }

        DateTime? mLetzteVerwendung;

        /// <summary>
        /// Adds the entry that Struktur() can later return. If several entries are held, Struktur()
        /// uses whichever one the collection enumerates first, which is not necessarily the one
        /// added here.
        /// </summary>
        public void FügeStruktureintragEin(TStructure pStruktureintragDerTätigkeit)
        {
            ProjektstrukturEintraege.Add(pStruktureintragDerTätigkeit);
        }

        /// <summary>
        /// Priority order: the holiday master activity wins first, then the invoice flag, then the
        /// flat case, each with an active and an inactive key. Example: with pFerientätigkeitID 5
        /// and TMasterActivity.LMasterActivityID 5, a Ferien key is returned even when BForInvoice
        /// is true. This needs TMasterActivity to be loaded. A key missing from the dictionary
        /// makes the indexer throw KeyNotFoundException.
        /// </summary>
        public string LiefereBaumknotenImageKey(Dictionary<BaumknotenImageKey, string> pBaumknotenImageKeys, int pFerientätigkeitID)
        {
            bool aIstAktiv = _IstAktiv;

            // Compares the navigation object's ID, not LMasterActivityID on this row.
            if (TMasterActivity.LMasterActivityID == pFerientätigkeitID)
            {
                // Ferientätigkeit
                if (aIstAktiv)
                {
                    return pBaumknotenImageKeys[BaumknotenImageKey.TätigkeitFerien];
                }

                return pBaumknotenImageKeys[BaumknotenImageKey.TätigkeitFerienInaktiv];
            }
            else if (BForInvoice)
            {
                // Tätigkeiten nach Aufwand
                if (aIstAktiv)
                {
                    return pBaumknotenImageKeys[BaumknotenImageKey.TätigkeitNachAufwand];
                }

                return pBaumknotenImageKeys[BaumknotenImageKey.TätigkeitNachAufwandInaktiv];
            }
            else if (aIstAktiv)
            {
                return pBaumknotenImageKeys[BaumknotenImageKey.TätigkeitPauschal];
            }

            return pBaumknotenImageKeys[BaumknotenImageKey.TätigkeitPauschalInaktiv];
        }

        /// <summary>
        /// Every structure-delegating member goes through this method. Enumerable.First throws
        /// InvalidOperationException when ProjektstrukturEintraege is empty.
        /// </summary>
        public TStructure Struktur()
        {
            return ProjektstrukturEintraege.First();
        }

        /// <summary>
        /// Project of the first structure entry. Rounding, currency and labels all depend on it.
        /// </summary>
        public TProject TProject()
        {
            return Struktur().TProject;
        }

        #endregion Eigenschaften

        #region Konstruktor

        /// <summary>
        /// Starts with empty collections so that Add in FügeStruktureintragEin works at once.
        /// Struktur() and the rate setters still throw until an entry has been added.
        /// </summary>
        public TActivity()
        {
            this.Favoriten = new HashSet<TFavorite>();
            this.ProjektstrukturEintraege = new HashSet<TStructure>();
            this.Zeiteinträge = new HashSet<TTimeService>();
        }

        #endregion Konstruktor

        #region Navigationseigenschaften

        public virtual ICollection<TFavorite> Favoriten { get; set; }
        public virtual TMasterAccount TMasterAccount { get; set; }
        public virtual TMasterActivity TMasterActivity { get; set; }
        public virtual TMasterTaxKey TMasterTaxKey { get; set; }
        /// <summary>
        /// The collection every delegating member reads through First(). It must hold at least one
        /// entry before designation, active state, sort index or rates are used.
        /// </summary>
        public virtual ICollection<TStructure> ProjektstrukturEintraege { get; set; }
        public virtual ICollection<TTimeService> Zeiteinträge { get; set; }

        #endregion Navigationseigenschaften

        public void Initialisiere()
        {
        }
    }
}
