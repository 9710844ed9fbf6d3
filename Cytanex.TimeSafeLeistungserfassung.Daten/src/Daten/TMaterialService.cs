/*
 * Represents one recorded material entry as an Entity Framework entity on the tMaterialServices
 * table. The mapped columns and navigation properties sit at the end, and the unmapped properties
 * above them wrap those columns for the listing, booking and change-tracking interfaces the class
 * implements. Money logic runs through a few setters: changing external costs, quantity, structure
 * or the billable-amount text recalculates or clears DecAmountInvoiced, whose setter rounds the
 * value and forces it to 0 when the owning project does not allow billable material entries.
 * Setting the material type derives the tax key and income account, but only when the material
 * actually changes. Several values are cached per instance (project ID, manual-override flag, last
 * material, icon), and Initialisiere resets part of that state; LInvoiceID carries a concurrency
 * check, so Entity Framework compares its original value when updating the row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Materialleistung
    /// </summary>
    [DebuggerDisplay("TMaterialService: {LMaterialServiceID} ")]
    [Table("tMaterialServices")]
    public class TMaterialService : IDatenObjekt, IListenObjekt, IÄnderungsverfolgung, IUmbuchbaresDatenObjekt, ILeistung
                                   ,IErweiterteDaten, IGehörtZuMitarbeiter, ISpesenMaterialObjekt
    {
        #region Felder

        /// <summary>
        /// Language that Materialart uses to pick a material designation; Initialisiere sets it to
        /// DeutschProjekt and SetzeSprache changes it, otherwise it holds the enum's default value
        /// and Materialart's default branch applies.
        /// </summary>
        private TLanguage.SprachenDB mSprache;

        /// <summary>
        /// Material type seen at the previous TMasterMaterial assignment; the setter compares the
        /// new value against it to decide whether the tax key and income account must be derived
        /// again.
        /// </summary>
        private TMasterMaterial mZuletztGesetzteMaterialart;
        /// <summary>
        /// Makes sure the material present before the first assignment is captured only once, so
        /// the first comparison is against the loaded material and not against null.
        /// </summary>
        private bool mZuletztGesetzteMaterialartInitialisiert;

        /// <summary>
        /// ProjektID
        /// </summary>
        private int? mProjektID;
        /// <summary>
        /// In-memory flags behind _AlsGelöschtMarkiert and _IstNeu; they are not mapped to columns,
        /// and Initialisiere sets both back to false.
        /// </summary>
        private bool mAlsGelöschtMarkiert;
        private bool mIstNeu;

        /// <summary>
        /// Zwischenspeicherung Betrag verrechenbar
        /// </summary>
        private bool? mAnderenBetragVerrechnen;

        /// <summary>
        /// Icon cache for _DatenObjektBild, filled with the small material symbol on the first read
        /// while it is still null.
        /// </summary>
        private Image mDatenObjektBild;

        /// <summary>
        /// Backing flags for the two _ÄnderungDurch… properties; this class stores and returns them
        /// but applies no logic of its own to them.
        /// </summary>
        private bool mÄnderungDurchAnderesObjektVerursacht;
        private bool mÄnderungDurchSystemVerursacht;

        #endregion

        #region  Initialisierung
        /// <summary>
        /// Initialisiert die Member
        /// </summary>
        public void Initialisiere()
        {
            // Null means the override state is not known yet: the next read of
            // _AnderenBetragVerrechnen, or the next quantity change with a project attached,
            // derives it again from the stored amount.
            mAnderenBetragVerrechnen = null;
            // Forces the next material assignment to capture the current material again as its
            // comparison baseline.
            mZuletztGesetzteMaterialartInitialisiert = false;
            mIstNeu = false;
            mAlsGelöschtMarkiert = false;
            mÄnderungDurchAnderesObjektVerursacht = false;
            mIstMarkiertFürUmbuchung = false;
            // German project language is the starting choice for designations; SetzeSprache can
            // switch it afterwards.
            mSprache = TLanguage.SprachenDB.DeutschProjekt;
        }

        #endregion

        #region Properties

        #region [ Informationen (readonly)  Kunde / Bearbeiter...  ]

        /// <summary>
        /// Externe Kosten Dezimal
        /// </summary>
        [NotMapped]
        public decimal? DecExternallyCosts
        {
            // Reads the raw decExternallyCosts column; the setter writes it and then keeps the
            // billable amount in step with quantity times unit price.
            get => ExterneKostenDB;
            set
            {
                ExterneKostenDB = value;

                // Clearing the external cost clears the billable amount as well; the
                // DecAmountInvoiced setter still turns that into 0 when the project forbids
                // billable material.
                if (value == null)
                {
                    DecAmountInvoiced = null;
                    return;
                }

                // The billable amount is recomputed here regardless of any amount entered before,
                // e.g. quantity 3 and external cost 12.50 give 37.50, which is then rounded by the
                // DecAmountInvoiced setter.
                DecAmountInvoiced = DecQuantity * DecExternallyCosts;
            }
        }

        /// <summary>
        /// Explizit definierter Betrag des Material Leistung
        /// </summary>
        [NotMapped]
        public decimal? DecAmountInvoiced
        {
            get
            {
                // Returns the stored column value unchanged; rounding and the project check happen
                // only when the value is written through this property.
                return BetragVerrechenbarDB;
            }
            set
            {
                // The rounding mode is resolved for this entry; if it rounds single positions its
                // own rule is applied, otherwise the value is still passed through the
                // Mathematisch0_01 mode, so every write through this setter is rounded.
                var rundungsart = Rundungsart.Liefere(this);
                decimal? runden;
                if (rundungsart.RundeEinzelpositionen)
                {
                    runden = rundungsart.Runde(value);
                }
                else
                {
                    runden = Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_01].Runde(value);
                }

                // When the project forbids billable material entries the stored amount is forced
                // to 0 whatever came in, null included; without a structure or project the rounded
                // value is kept.
                if (DarfBetragVerrechenbarGrösser0Sein)
                {
                    BetragVerrechenbarDB = runden;
                }
                else
                {
                    BetragVerrechenbarDB = 0.0M;
                }
            }
        }


        /// <summary>
        /// Art der Leistung
        /// </summary>
        [NotMapped]
        public Leistungsart ArtDerLeistung
        {
            get
            {
                // Fixed value: every instance of this class reports itself as material, which
                // other ILeistung users can switch on.
                return Leistungsart.Material;
            }
        }

        /// <summary>
        /// Bearbeiter
        /// </summary>
        [NotMapped]
        public string Bearbeiter
        {
            get
            {
                return StrEditor;
            }
        }

        /// <summary>
        /// Bearbeitet
        /// </summary>
        [NotMapped]
        public DateTime? Bearbeitet
        {
            get
            {
                return DtEdited;
            }
        }

        /// <summary>
        /// Berechnet den Bruttobetrag der Leistung
        /// </summary>
        [NotMapped]
        public decimal BruttoBetrag
        {
            get
            {
                // The gross amount is computed by KonvertierFunktionen from this entry on every
                // read; nothing is stored for it.
                return KonvertierFunktionen.BerechneBruttoBetrag(this);
            }
            set
            {
            }
        }

        /// <summary>
        /// Berechnet den Bruttobetrag der Leistung mit gerundeter Position
        /// </summary>
        [NotMapped]
        public decimal BruttoBetragGerundet
        {
            get
            {
                // Rounds the computed gross amount with the rounding mode resolved for this entry;
                // unlike the DecAmountInvoiced setter there is no Mathematisch0_01 fallback, Runde
                // of that mode is used directly.
                var bruttoBetrag = BruttoBetrag;
                var rundungsart = Rundungsart.Liefere(this);
                return rundungsart.Runde(bruttoBetrag);
            }
            set
            {
                this.BruttoBetrag = value;
            }
        }

        /// <summary>
        /// True while no structure or project is attached, so amounts are kept until a project is
        /// known; otherwise the project's MaterialeinträgeVerrechenbar decides. The
        /// DecAmountInvoiced setter and the TStructure setter both depend on this answer.
        /// </summary>
        [NotMapped]
        public bool DarfBetragVerrechenbarGrösser0Sein
        {
            get
            {
                if (TStructure == null || TStructure.TProject == null)
                {
                    return true;
                }
                return TStructure.TProject.MaterialeinträgeVerrechenbar;
            }
        }

        /// <summary>
        /// Datenbank ID
        /// </summary>
        [NotMapped]
        public int DatenbankID
        {
            get
            {
                // Same value as ID and LMaterialServiceID, offered under the interface's name.
                return ID;
            }
        }

        /// <summary>
        /// Das Datum der Leistung
        /// </summary>
        [NotMapped]
        public DateTime Datum
        {
            get
            {
                return DtDate;
            }
        }

        /// <summary>
        /// Display Member
        /// </summary>
        /// <returns>DisplayMember</returns>
        [NotMapped]
        public string DisplayMember
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        /// <summary>
        /// Gibt den Ersteller des Datensatzes an
        /// </summary>
        [NotMapped]
        public string Ersteller
        {
            get
            {
                return StrCreator;
            }
            set
            {
                StrCreator = value;
            }
        }

        /// <summary>
        /// Eintragsdatum
        /// </summary>
        /// <returns>Eintragsdatum</returns>
        [NotMapped]
        public DateTime? Erstellt
        {
            get
            {
                return DtCreated;
            }
        }

        /// <summary>
        /// Erstellungsdatum
        /// </summary>
        /// <returns>Erstellungsdatum</returns>
        [NotMapped]
        public DateTime ErstelltAm
        {
            get
            {
                // Maps a missing creation date to DateTime.MinValue for this non-nullable view;
                // Erstellt returns the raw nullable value, and writing here stores the date in
                // dtCreated.
                return DtCreated ?? DateTime.MinValue;
            }
            set
            {
                DtCreated = value;
            }
        }

        /// <summary>
        /// Ertragskonto
        /// </summary>
        [NotMapped]
        public TMasterAccount Ertragskonto
        {
            get
            {
                return TMasterAccount;
            }
        }

        /// <summary>
        /// Ertragskonto Nr und Bezeichnung
        /// </summary>
        [NotMapped]
        public string ErtragskontoNrBezeichnung
        {
            get
            {
                // Empty string rather than null when no income account is attached, so text
                // bindings always get a string.
                if (Ertragskonto == null)
                {
                    return string.Empty;
                }

                return Ertragskonto._KontoNrBezeichnung;
            }
        }

        /// <summary>
        /// Spesen Text
        /// </summary>
        /// <returns>Spesen Text</returns>
        [NotMapped]
        public string ExternerText
        {
            get
            {
                return StrRemarks;
            }
        }

        /// <summary>
        /// Gruppen ID
        /// </summary>
        /// <returns>Gruppen ID</returns>
        [NotMapped]
        public int GruppenID
        {
            get
            {
                if (TStructure == null)
                {
                    // int.MinValue is the no-structure marker here, as in StrukturID and
                    // VaterStrukturID, and the same value ProjektID returns when no project is
                    // found.
                    return int.MinValue;
                }

                return TStructure.ID;
            }
        }

        /// <summary>
        /// Liefert den gültigen MwSt Satz für diese Leistung.
        /// </summary>
        [NotMapped]
        public decimal? GültigerMWStSatz
        {
            get
            {
                // Computed by KonvertierFunktionen from the whole entry on each read; MWStSatz, by
                // contrast, returns the stored DecTaxRate column.
                return KonvertierFunktionen.LiefereMWStSatz(this);
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        /// <returns>ID</returns>
        [NotMapped]
        public int ID
        {
            get
            {
                // Alias for the primary key column; writing ID changes LMaterialServiceID
                // directly.
                return LMaterialServiceID;
            }
            set
            {
                LMaterialServiceID = value;
            }
        }

        /// <summary>
        /// Returns the entry itself as its list object.
        /// </summary>
        [NotMapped]
        public IListenObjekt Instanz
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Interne Kosten
        /// </summary>
        /// <returns>Interne Kosten</returns>
        [NotMapped]
        public decimal? InterneKosten
        {
            get
            {
                return DecInternallyCosts;
            }
        }

        /// <summary>
        /// Interne Text
        /// </summary>
        /// <returns>Internen Text</returns>
        [NotMapped]
        public string InternerText
        {
            get
            {
                return StrIntRemarks;
            }
        }

        /// <summary>
        /// Nullable rebooking marker held only in memory; its backing field starts as false and
        /// Initialisiere sets it back to false.
        /// </summary>
        [NotMapped]
        public bool? IstMarkiertFürUmbuchung
        {
            get
            {
                return mIstMarkiertFürUmbuchung;
            }
            set
            {
                mIstMarkiertFürUmbuchung = value;
            }
        }

        private bool? mIstMarkiertFürUmbuchung = false;

        /// <summary>
        /// IstVerrechnet
        /// </summary>
        /// <returns>Gibt an ob die Leistung verrechnet ist</returns>
        [NotMapped]
        public bool IstVerrechnet
        {
            get
            {
                // Determined only from the TInvoice navigation: an entry counts as invoiced as
                // soon as an invoice object is attached.
                return TInvoice != null;
            }
        }

        /// <summary>
        /// Kunde
        /// </summary>
        [NotMapped]
        public IKunde Kunde
        {
            get
            {
                // The customer is reached via the project, which in turn comes from the structure,
                // so a missing structure or project both yield null.
                if (TProject == null)
                {
                    return null;
                }

                return TProject.Kunde;
            }
        }

        /// <summary>
        /// KundenID
        /// </summary>
        [NotMapped]
        public int? KundenID
        {
            get
            {
                // KundenID, KundenNameOhneKundenNr and KundenNr all fall back (null or empty
                // string) when no customer can be reached.
                if (Kunde == null)
                {
                    return null;
                }

                return Kunde.KundenID;
            }
        }

        /// <summary>
        /// Kundenname ohne Kundennummer
        /// </summary>
        [NotMapped]
        public string KundenNameOhneKundenNr
        {
            get
            {
                if (Kunde == null)
                {
                    return string.Empty;
                }

                return Kunde.KundenName;
            }
        }

        /// <summary>
        /// Kundennummer
        /// </summary>
        [NotMapped]
        public string KundenNr
        {
            get
            {
                if (Kunde == null)
                {
                    return string.Empty;
                }

                return Kunde.KundenNr;
            }
        }

        /// <summary>
        /// Letzter Ändern
        /// </summary>
        /// <returns>Letzter Ändern</returns>
        [NotMapped]
        public string LetzterÄnderer
        {
            get
            {
                // LetzterÄnderer and Bearbeiter both read strEditor; only this property can write
                // it.
                return StrEditor;
            }
            set
            {
                StrEditor = value;
            }
        }

        /// <summary>
        /// Letzte Änderung
        /// </summary>
        /// <returns>Letzte Änderung</returns>
        [NotMapped]
        public DateTime? LetzteÄnderung
        {
            get
            {
                return DtEdited;
            }
            set
            {
                DtEdited = value;
            }
        }

        /// <summary>
        /// Vaterobjekt der Leistung, das Projekt ist - gibt die letzte änderung des Projektes an
        /// </summary>
        [NotMapped]
        public DateTime? VaterObjektLetzteÄnderung
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        /// <summary>
        /// Vaterobjekt der Leistung, das Projekt ist - gibt den letzten änderer des Projektes an
        /// </summary>
        [NotMapped]
        public string VaterObjektLetzterÄnderer
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        /// <summary>
        /// Liefert die Mandanteneinstellung als Text für die Einstellung fAktivitäten..
        /// </summary>
        [NotMapped]
        public string MandantEinstellungAlsText
        {
            get
            {
                // Delegated to the project; empty string when the entry has no project.
                if (Projekt == null)
                {
                    return string.Empty;
                }

                return Projekt.MandantEinstellungAlsText;
            }
        }

        /// <summary>
        /// Materialart
        /// </summary>
        [NotMapped]
        public string Materialart
        {
            get
            {
                // Without a material type the designation is empty rather than null.
                if (MaterialartStammdaten == null)
                {
                    return string.Empty;
                }

                string result = null;
                // Picks the designation column that matches mSprache; both German variants and any
                // language not listed use StrDesignation.
                switch (mSprache)
                {
                    case TLanguage.SprachenDB.DeutschProjekt:
                    case TLanguage.SprachenDB.DeutschMandat:
                        result = MaterialartStammdaten.StrDesignation;
                        break;
                    case TLanguage.SprachenDB.English:
                        result = MaterialartStammdaten.Bezeichnung_en;
                        break;
                    case TLanguage.SprachenDB.Francais:
                        result = MaterialartStammdaten.Bezeichnung_fr;
                        break;
                    case TLanguage.SprachenDB.Italiano:
                        result = MaterialartStammdaten.Bezeichnung_it;
                        break;
                    default:
                        result = MaterialartStammdaten.StrDesignation;
                        break;
                }

                // A blank translation falls back to the base designation, e.g. English selected
                // but Bezeichnung_en empty returns StrDesignation.
                if (string.IsNullOrWhiteSpace(result))
                {
                    result = MaterialartStammdaten.StrDesignation;
                }

                return result;
            }
        }

        /// <summary>
        /// Only changes which designation Materialart returns; no mapped column is affected.
        /// </summary>
        public void SetzeSprache(TLanguage.SprachenDB pSprache)
        {
            mSprache = pSprache;
        }

        /// <summary>
        /// Menge
        /// </summary>
        [NotMapped]
        public decimal Menge
        {
            get
            {
                return DecQuantity;
            }
        }

        /// <summary>
        /// Mitarbeiter
        /// </summary>
        [NotMapped]
        public TEmployee Mitarbeiter
        {
            get
            {
                return TEmployee;
            }
        }

        /// <summary>
        /// Liefert die ID des Mitarbeiters als string
        /// </summary>
        [NotMapped]
        public string MitarbeiterID
        {
            get
            {
                // Empty string when no employee is attached, otherwise the employee's ID converted
                // to text.
                if (Mitarbeiter == null)
                {
                    return string.Empty;
                }

                return Mitarbeiter.ID.ToString();
            }
        }

        /// <summary>
        /// Mitarbeitername
        /// </summary>
        [NotMapped]
        public string MitarbeiterName
        {
            get
            {
                if (Mitarbeiter == null)
                {
                    return string.Empty;
                }

                // Full name taken from the employee; empty string without an employee.
                return Mitarbeiter.GanzerName;
            }
        }

        /// <summary>
        /// Mehrwertsteuersatz
        /// </summary>
        [NotMapped]
        public decimal? MWStSatz
        {
            get
            {
                // Stored tax rate column; GültigerMWStSatz computes the applicable rate
                // separately.
                return DecTaxRate;
            }
            set
            {
                DecTaxRate = value;
            }
        }

        /// <summary>
        /// Mehrwertsteuerschlüssel
        /// </summary>
        [NotMapped]
        public TMasterTaxKey MWStSchlüssel
        {
            get
            {
                return TMasterTaxKey;
            }
        }

        /// <summary>
        /// Nettobetrag der Leistung
        /// </summary>
        [NotMapped]
        public decimal NettoBetrag
        {
            get
            {
                // Prefers the explicit billable amount, then quantity times external cost, then 0;
                // e.g. no billable amount, quantity 2 and external cost 7.50 give 15.00. The
                // fallback product is not rounded.
                if (DecAmountInvoiced != null)
                {
                    return DecAmountInvoiced.Value;
                }

                if (DecExternallyCosts != null)
                {
                    return DecQuantity * DecExternallyCosts.Value;
                }

                return 0;
            }
            set
            {
            }
        }

        [NotMapped]
        public decimal NettoBetragMengeXExterneKosten
        {
            // Always the plain product of quantity and external cost, ignoring any manually
            // entered billable amount; 0 when external costs are missing.
            get
            {
                if (DecExternallyCosts != null)
                {
                    return DecQuantity * DecExternallyCosts.Value;
                }

                return 0;
            }
        }

        /// <summary>
        /// Captures the material present before the first assignment, once, so the first
        /// TMasterMaterial set compares against the loaded material; Initialisiere clears the flag
        /// so the next assignment captures again.
        /// </summary>
        private void InitialisiereZuletztGesetzteMaterialart()
        {
            if (mZuletztGesetzteMaterialartInitialisiert)
            {
                return;
            }
            mZuletztGesetzteMaterialart = MaterialartStammdaten;
            mZuletztGesetzteMaterialartInitialisiert = true;
        }

        /// <summary>
        /// Materialart
        /// </summary>
        [NotMapped]
        public TMasterMaterial TMasterMaterial
        {
            get
            {
                return MaterialartStammdaten;
            }
            set
            {
                // Must run before MaterialartStammdaten is overwritten, otherwise the baseline
                // would already be the new value and no change would be detected.
                InitialisiereZuletztGesetzteMaterialart();

                MaterialartStammdaten = value;

                // Clearing the material stores null but leaves tax key, income account and the
                // baseline untouched, so assigning the previous material again afterwards counts
                // as no change.
                if (value == null)
                {
                    return;
                }

                // Tax key and income account are derived only when the material differs from the
                // last one; assigning the same material again keeps whatever tax key or account
                // was set in between.
                if (this.mZuletztGesetzteMaterialart == null || !mZuletztGesetzteMaterialart.Equals(value))
                {
                    // Without a project the tax key is left as it is; only the income account is
                    // derived below.
                    if (TProject != null)
                    {
                        // Priority: a project without tax clears the key, a project without its
                        // own key takes the material's key, otherwise the project's key is used.
                        if (TProject.BNoTax)
                        {
                            TMasterTaxKey = null;
                        }
                        else if (TProject.TMasterTaxKey == null)
                        {
                            TMasterTaxKey = MaterialartStammdaten.TMasterTaxKey;
                        }
                        else
                        {
                            TMasterTaxKey = TProject.TMasterTaxKey;
                        }
                    }

                    // The material's income account is used when there is no project, the project
                    // has no account, or the project says to take it from material master data;
                    // only otherwise the project's account wins.
                    if (TProject == null || TProject.TMasterAccount == null || TProject.ErtragskontoMaterialAusStammdaten)
                    {
                        TMasterAccount = MaterialartStammdaten.TMasterAccount;
                    }
                    else
                    {
                        TMasterAccount = TProject.TMasterAccount;
                    }
                }

                // The baseline moves to the new material on every non-null assignment, whether or
                // not anything was derived.
                mZuletztGesetzteMaterialart = value;
            }
        }

        /// <summary>
        /// Projekt
        /// </summary>
        [NotMapped]
        public TProject Projekt
        {
            get
            {
                if (TStructure == null)
                {
                    return null;
                }

                return TStructure.TProject;
            }
        }

        /// <summary>
        /// ProjektID
        /// </summary>
        /// <returns>Liefert die ProjektID</returns>
        [NotMapped]
        public int ProjektID
        {
            get
            {
                // The project ID is cached after the first successful lookup; assigning
                // TStructure clears it, and a missing project is not cached and is looked up
                // again on every read.
                if (mProjektID == null)
                {
                    if (Projekt == null)
                    {
                        mProjektID = null;
                    }
                    else
                    {
                        mProjektID = Projekt.LProjectID;
                    }
                }

                return mProjektID ?? int.MinValue;
            }
        }

        /// <summary>
        /// Projektname ohne Projektnummer
        /// </summary>
        [NotMapped]
        public string ProjektNameOhneProjektNr
        {
            get
            {
                if (Projekt == null)
                {
                    return string.Empty;
                }

                return Projekt.Name;
            }
        }

        /// <summary>
        /// Projektnummer
        /// </summary>
        [NotMapped]
        public string ProjektNr
        {
            get
            {
                if (Projekt == null)
                {
                    return string.Empty;
                }

                return Projekt.StrProjectNo;
            }
        }

        /// <summary>
        /// Rechnung
        /// </summary>
        /// <returns>Rechnung</returns>
        [NotMapped]
        public TInvoice Rechnung
        {
            get
            {
                return TInvoice;
            }
            set
            {
                TInvoice = value;
            }
        }

        /// <summary>
        /// Rechnungsnummer der Leistung
        /// </summary>
        /// <returns>Rechnungsnummer</returns>
        [NotMapped]
        public int? RechnungsNummer
        {
            get
            {
                if (TInvoice == null)
                {
                    return null;
                }

                return TInvoice.LInvoiceNo;
            }
        }

        /// <summary>
        /// StrukturID
        /// - Gruppen ID
        /// </summary>
        [NotMapped]
        public int StrukturID
        {
            get
            {
                if (TStructure == null)
                {
                    return int.MinValue;
                }

                return TStructure.LStructureID;
            }
        }

        /// <summary>
        /// Gruppenstruktur
        /// </summary>
        [NotMapped]
        public TStructure TStructure
        {
            get
            {
                return Struktur;
            }
            set
            {
                // Struktur is the mapped navigation; this wrapper adds the side effects below.
                Struktur = value;
                // Clears the ProjektID cache, since the project is reached through the structure
                // and may now be a different one.
                mProjektID = null;

                if (value == null)
                {
                    return;
                }

                // Moving the entry into a project that forbids billable material zeroes the stored
                // amount at once; moving it into a project that allows it leaves the amount
                // unchanged.
                if (!DarfBetragVerrechenbarGrösser0Sein)
                {
                    var wert = 0.0M;
                    DecAmountInvoiced = wert;
                }
            }
        }

        /// <summary>
        /// Projekt
        /// </summary>
        [NotMapped]
        public TProject TProject
        {
            get
            {
                // Alias of Projekt; both go through the structure and return null without one.
                return Projekt;
            }
        }

        /// <summary>
        /// Value Member
        /// </summary>
        /// <returns>Value Member</returns>
        [NotMapped]
        public int ValueMember
        {
            get
            {
                // The list value is the primary key, the same number as ID.
                return LMaterialServiceID;
            }
            set
            {
            }
        }

        /// <summary>
        /// Übergeordnete Struktur
        /// </summary>
        /// <returns>Übergeordnete Struktur</returns>
        [NotMapped]
        public int VaterStrukturID
        {
            get
            {
                if (TStructure == null)
                {
                    return int.MinValue;
                }

                // ID of the structure one level above the entry's own structure.
                return TStructure.TStructureParent.LStructureID;
            }
        }

        /// <summary>
        /// Währung
        /// </summary>
        [NotMapped]
        public TMasterCurrency Währung
        {
            get
            {
                return TMasterCurrency;
            }
            set
            {
                // Assigns only when the new currency differs under !=, so setting the same object
                // again does not touch the navigation.
                if (TMasterCurrency != value)
                {
                    TMasterCurrency = value;
                }
            }
        }

        /// <summary>
        /// Währungssymbol
        /// </summary>
        [NotMapped]
        public string Währungssymbol
        {
            get
            {
                return TMasterCurrency.StrCurrency;
            }
        }

        [NotMapped]
        public bool _AlsGelöschtMarkiert
        {
            get
            {
                return mAlsGelöschtMarkiert;
            }
            set
            {
                mAlsGelöschtMarkiert = value;
            }
        }

        [NotMapped]
        public bool _IstNeu
        {
            get
            {
                return mIstNeu;
            }
            set
            {
                mIstNeu = value;
            }
        }

        /// <summary>
        /// Derives the manual-override flag once, by checking whether the stored billable amount
        /// differs from quantity times external cost rounded like the DecAmountInvoiced setter
        /// does. A stored null counts as no override. Example: quantity 2, external cost 10 and
        /// stored 20.00 give false; stored 25.00 gives true.
        /// </summary>
        private void InitialisiereAndererBetragVerrechenbar()
        {
            // Once known, the flag is kept until _AnderenBetragVerrechnen is set or Initialisiere
            // resets it, so later amount changes do not evaluate it again.
            if (mAnderenBetragVerrechnen != null)
            {
                return;
            }

            // Reads the amount as it is now; _Menge relies on this running before the quantity is
            // written, so the comparison uses the old quantity.
            var decimalAlt = DecAmountInvoiced;
            if (decimalAlt != null)
            {
                var rundungsart = Rundungsart.Liefere(this);
                decimal? decimalNeu;
                if (rundungsart.RundeEinzelpositionen)
                {
                    // Uses the same rounding choice as the DecAmountInvoiced setter, so an amount
                    // written through that setter and an unchanged product compare equal.
                    decimalNeu = rundungsart.Runde(DecQuantity * DecExternallyCosts);
                }
                else
                {
                    decimalNeu = Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_01].Runde(DecQuantity * DecExternallyCosts);
                }

                this.mAnderenBetragVerrechnen = (decimalAlt != decimalNeu);
            }
            else
            {
                this.mAnderenBetragVerrechnen = false;
            }
        }

        /// <summary>
        /// AnderenBetragVerrechnen
        /// </summary>
        [NotMapped]
        public bool _AnderenBetragVerrechnen
        {
            get
            {
                // The lazy initialisation always leaves the field non-null, so reading Value here
                // does not throw.
                InitialisiereAndererBetragVerrechenbar();
                return mAnderenBetragVerrechnen.Value;
            }
            set
            {
                // Setting the flag directly skips the comparison; _Menge then uses this value to
                // decide whether to recompute the amount.
                this.mAnderenBetragVerrechnen = value;
            }
        }

        /// <summary>
        /// Aufwand für das Objekt
        /// </summary>
        [NotMapped]
        public decimal? _Aufwand
        {
            get
            {
                // Internal cost total, quantity times internal unit cost, unrounded; null when no
                // internal cost is recorded, e.g. 3 × 4.20 = 12.60.
                if (DecInternallyCosts == null)
                {
                    return null;
                }

                return DecQuantity * DecInternallyCosts.Value;
            }
        }

        /// <summary>
        /// Betrag für das Objekt
        /// </summary>
        [NotMapped]
        public decimal? _BetragDezimal
        {
            get
            {
                if (DecExternallyCosts == null)
                {
                    return null;
                }

                // Revenue rounded with the static Rundungsart.Runde for this entry, whereas
                // _Ertrag returns the same product unrounded.
                var zwischenErgebnis = DecQuantity * DecExternallyCosts.Value;
                return Rundungsart.Runde(this, zwischenErgebnis);
            }
        }

        /// <summary>
        /// Betrag verrechenbar
        /// </summary>
        [NotMapped]
        public string _BetragVerrechenbar
        {
            get
            {
                // Computes what the amount would be without a manual entry, rounded the same way
                // as the DecAmountInvoiced setter.
                var rundungsart = Rundungsart.Liefere(this);
                decimal? runden;
                if (rundungsart.RundeEinzelpositionen)
                {
                    runden = rundungsart.Runde(DecQuantity * DecExternallyCosts);
                }
                else
                {
                    runden = Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_01].Runde(DecQuantity * DecExternallyCosts);
                }

                // Null means no manual amount: the stored value equals the computed one, so bound
                // editors show an empty field. A differing amount is returned as text converted in
                // the current culture.
                if (DecAmountInvoiced == runden)
                {
                    return null;
                }

                return Convert.ToString(DecAmountInvoiced);
            }
            set
            {
                // Without a project any input is discarded and the amount is cleared.
                if (TProject == null)
                {
                    DecAmountInvoiced = null;
                    return;
                }

                if (TProject.MaterialeinträgeVerrechenbar)
                {
                    // Blank input removes the manual amount; NettoBetrag then falls back to
                    // quantity times external cost.
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        DecAmountInvoiced = null;
                        return;
                    }

                    // Parsed by Convert.ToDecimal under the current culture; text that is not a
                    // number throws FormatException, and the parsed value is then rounded by the
                    // DecAmountInvoiced setter.
                    DecAmountInvoiced = Convert.ToDecimal(value);
                }
                else
                {
                    // Projects that forbid billable material always get 0, whatever text was
                    // entered.
                    const decimal wert = 0.0M;
                    DecAmountInvoiced = wert;
                }
            }
        }

        /// <summary>
        /// Betrag mit _ Extended Feature
        /// </summary>
        [NotMapped]
        public string _BetragVerrechenbarFormatiert
        {
            get
            {
                // Same comparison as _BetragVerrechenbar; a differing amount is returned formatted
                // by KonvertierFunktionen instead of as raw text.
                var rundungsart = Rundungsart.Liefere(this);
                decimal? runden;
                if (rundungsart.RundeEinzelpositionen)
                {
                    runden = rundungsart.Runde(DecQuantity * DecExternallyCosts);
                }
                else
                {
                    runden = Rundungsarten.Instanz[Rundungsart.Konstanten.Mathematisch0_01].Runde(DecQuantity * DecExternallyCosts);
                }

                if (DecAmountInvoiced == runden)
                {
                    return null;
                }

                return KonvertierFunktionen.FormatiereDezimalWert(DecAmountInvoiced);
            }
        }

        [NotMapped]
        public Image _DatenObjektBild
        {
            get
            {
                // Loaded on the first read; an image assigned through the setter replaces it, and
                // assigning null makes the next read load the symbol again.
                if (mDatenObjektBild == null)
                {
                    mDatenObjektBild = LeistungSymbole.Instanz[LeistungSymbol.Art.Material].BildKlein;
                }

                return mDatenObjektBild;
            }
            set
            {
                this.mDatenObjektBild = value;
            }
        }



        /// <summary>
        /// Ertrag
        /// </summary>
        [NotMapped]
        public decimal? _Ertrag
        {
            get
            {
                // Unrounded revenue, quantity times external unit cost, e.g. 4 × 2.50 = 10.00;
                // null without external cost.
                if (DecExternallyCosts == null)
                {
                    return null;
                }

                return DecQuantity * DecExternallyCosts.Value;
            }
        }

        /// <summary>
        /// Ertrag Formatiert
        /// </summary>
        [NotMapped]
        public string _ErtragFormatiert
        {
            get
            {
                // Formats the unrounded _Ertrag, so a null revenue is passed on to the formatter
                // as null.
                return KonvertierFunktionen.FormatiereDezimalWert(_Ertrag);
            }
        }

        /// <summary>
        /// Externe Kosten Formatiert
        /// </summary>
        [NotMapped]
        public string _ExterneKostenFormatiert
        {
            get
            {
                return KonvertierFunktionen.FormatiereDezimalWert(DecExternallyCosts);
            }
        }

        /// <summary>
        /// Interne Kosten Formatiert
        /// </summary>
        [NotMapped]
        public string _InterneKostenFormatiert
        {
            get
            {
                return KonvertierFunktionen.FormatiereDezimalWert(DecInternallyCosts);
            }
        }

        /// <summary>
        /// Kundenname
        /// </summary>
        [NotMapped]
        public string _KundenName
        {
            get
            {
                // Shows the name including the customer number, unlike KundenNameOhneKundenNr;
                // empty string without a customer.
                var kunde = Kunde;
                if (kunde == null)
                {
                    return string.Empty;
                }

                return kunde.KundenNameInklKundenNr;
            }
        }

        /// <summary>
        /// Menge
        /// </summary>
        [NotMapped]
        public decimal? _Menge
        {
            get
            {
                // A new unsaved entry (ID 0) with quantity zero shows an empty cell instead of 0;
                // saved entries always show their quantity, even when it is 0.
                if (this.ID == 0 && this.DecQuantity == decimal.Zero)
                {
                    return null;
                }

                return DecQuantity;
            }
            set
            {
                // Must run before DecQuantity changes, otherwise the comparison would already see
                // the new quantity.
                if (TProject != null)
                {
                    InitialisiereAndererBetragVerrechenbar();
                }

                // Null input stores 0, because the quantity column is not nullable.
                if (value == null)
                {
                    DecQuantity = decimal.Zero;
                }
                else
                {
                    DecQuantity = value.Value;
                }

                if (TProject != null)
                {
                    // Recomputes the billable amount only if the project allows billing and no
                    // manual amount was detected; e.g. external cost 5, quantity changing from 2
                    // to 4 with stored 10 (equal to the computed 10) becomes 20, while a stored 15
                    // stays 15. Value is non-null here because the initialisation above ran under
                    // the same TProject check.
                    if (TProject.MaterialeinträgeVerrechenbar && !this.mAnderenBetragVerrechnen.Value)
                    {
                        DecAmountInvoiced = DecQuantity * DecExternallyCosts;
                    }
                }
            }
        }

        /// <summary>
        /// Menge Formartiert
        /// </summary>
        [NotMapped]
        public string _MengeFormatiert
        {
            get
            {
                return KonvertierFunktionen.FormatiereDezimalWert(DecQuantity);
            }
        }

        /// <summary>
        /// Projektbezeichnung mit Gruppe
        /// </summary>
        [NotMapped]
        public string _ProjektbezeichnungMitGruppen
        {
            get
            {
                // Null, not an empty string, when there is no structure;
                // _ProjektGruppenNameInklusiveGruppen returns an empty string in that case
                // instead.
                if (TStructure == null)
                {
                    return null;
                }

                return TStructure.BezeichnungMitGruppenUndProjekt;

            }
        }

        /// <summary>
        /// Projektbezeichnung mit Gruppe mit ProjektNr (immer Projekknummer wird angezeigt)
        /// </summary>
        [NotMapped]
        public string _ProjektbezeichnungMitNummerMitGruppen
        {
            get
            {
                if (TStructure == null)
                {
                    return null;
                }
                return TStructure.BezeichnungMitGruppenUndProjektMitProjektNummer;
            }
        }

        /// <summary>
        /// Projektbezeichnung mit Gruppe mit opt. ProjektNr - wird abhängig von der Mandanten Einstellung angezeigt
        /// </summary>
        [NotMapped]
        public string _ProjektbezeichnungMitOptNummerMitGruppen
        {
            get
            {
                if (TStructure == null)
                {
                    return null;
                }
                return TStructure.BezeichnungMitGruppenUndProjektMitOptProjektNummer;
            }
        }

        /// <summary>
        /// Inklusive Gruppennamen
        /// </summary>
        [NotMapped]
        public string _ProjektGruppenNameInklusiveGruppen
        {
            get
            {
                if (TStructure == null)
                {
                    return string.Empty;
                }

                return TStructure.BezeichnungMitGruppen;
            }
        }

        /// <summary>
        /// Änderung durch ein anderes Objekt - benötigt für DC Verarbeitung
        /// </summary>
        [NotMapped]
        public bool _ÄnderungDurchAnderesObjektVerursacht
        {
            get
            {
                return mÄnderungDurchAnderesObjektVerursacht;
            }
            set
            {
                mÄnderungDurchAnderesObjektVerursacht = value;
            }
        }

        /// <summary>
        /// Änderung durch System - DC Änderung wurde auch Client erstellt Object erstellt vom System - Interne Berechnung
        /// </summary>
        [NotMapped]
        public bool _ÄnderungDurchSystemVerursacht
        {
            get
            {
                return mÄnderungDurchSystemVerursacht;
            }
            set
            {
                mÄnderungDurchSystemVerursacht = value;
            }
        }

        #endregion

        #region Datenbankzugriff-Felder

        /// <summary>
        /// ID
        /// </summary>
        [Key]
        [Column("lMaterialServiceID")]
        public int LMaterialServiceID { get; set; }

        /// <summary>
        /// Gesperrt von Rechnung
        /// </summary>
        [Column("lInvoiceID")]
        [ConcurrencyCheck]
        public int? LInvoiceID { get; set; }

        /// <summary>
        /// Struktur
        /// </summary>
        [Column("lStructureID")]
        public int LStructureID { get; set; }

        /// <summary>
        /// Mitarbeiter
        /// </summary>
        [Column("lEmployeeID")]
        public int LEmployeeID { get; set; }

        /// <summary>
        /// Währung
        /// </summary>
        [Column("lCurrencyID")]
        public int LCurrencyID { get; set; }

        /// <summary>
        /// Materialart
        /// </summary>
        [Column("lMasterMaterialID")]
        public int LMasterMaterialID { get; set; }

        /// <summary>
        /// Ertrag
        /// </summary>
        [Column("lIncomeAccountID")]
        public int LIncomeAccountID { get; set; }

        /// <summary>
        /// Mehrwertsteuerschlüssel
        /// </summary>
        [Column("lTaxKeyID")]
        public int? LTaxKeyID { get; set; }

        /// <summary>
        /// Datum
        /// </summary>
        [Column("dtDate")]
        public DateTime DtDate { get; set; }

        /// <summary>
        /// Menge
        /// </summary>
        [Column("decQuantity")]
        public decimal DecQuantity { get; set; }

        /// <summary>
        /// Interne Kosten
        /// </summary>
        [Column("decInternallyCosts")]
        public decimal? DecInternallyCosts { get; set; }

        /// <summary>
        /// Externe Kosten
        /// </summary>
        [Column("decExternallyCosts")]
        public decimal? ExterneKostenDB { get; set; }

        /// <summary>
        /// Betrag verrechenbar
        /// </summary>
        [Column("decAmountInvoiced")]
        public decimal? BetragVerrechenbarDB { get; set; }

        /// <summary>
        /// MWSt Satz
        /// </summary>
        [Column("decTaxRate")]
        public decimal? DecTaxRate { get; set; }

        /// <summary>
        /// Beschreibung
        /// </summary>
        [Column("strRemarks")]
        public string StrRemarks { get; set; }

        /// <summary>
        /// Interne Beschreibung
        /// </summary>
        [Column("strIntRemarks")]
        public string StrIntRemarks { get; set; }

        /// <summary>
        /// Ersteller
        /// </summary>
        [Column("strCreator")]
        [StringLength(50)]
        public string StrCreator { get; set; }

        /// <summary>
        /// Bearbeiter
        /// </summary>
        [Column("strEditor")]
        [StringLength(50)]
        public string StrEditor { get; set; }

        /// <summary>
        /// Eintragsdatum
        /// </summary>
        [Column("dtCreated")]
        public DateTime? DtCreated { get; set; }

        /// <summary>
        /// Letzte Änderung
        /// </summary>
        [Column("dtEdited")]
        public DateTime? DtEdited { get; set; }

        #endregion

        #region Navigationsfelder

        /// <summary>
        /// Mitarbeiter
        /// </summary>
        public virtual TEmployee TEmployee { get; set; }

        /// <summary>
        /// Rechnung
        /// </summary>
        public virtual TInvoice TInvoice { get; set; }

        /// <summary>
        /// Ertragskonto
        /// </summary>
        public virtual TMasterAccount TMasterAccount { get; set; }

        /// <summary>
        /// Währung
        /// </summary>
        public virtual TMasterCurrency TMasterCurrency { get; set; }

        /// <summary>
        /// Materialart
        /// </summary>
        public virtual TMasterMaterial MaterialartStammdaten { get; set; }

        /// <summary>
        /// Mehrwertsteuerschlüssel
        /// </summary>
        public virtual TMasterTaxKey TMasterTaxKey { get; set; }

        /// <summary>
        /// Gruppenstruktur
        /// </summary>
        public virtual TStructure Struktur { get; set; }

        #endregion

        #endregion
    }
}
