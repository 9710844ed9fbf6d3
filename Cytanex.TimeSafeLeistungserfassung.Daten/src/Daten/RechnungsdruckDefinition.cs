/*
 * Builds and manages the set of report sheets for printing an invoice, where each sheet pairs a
 * sheet type with a report definition and a printer. One constructor reads the sheets from a
 * stored TInvoiceRptDefinition and sorts them by the positions kept in that record. The other
 * builds only a Mahnung sheet plus an optional Einzahlungsschein sheet. Both constructors then
 * snapshot the per-type definitions so that Aktualisiere can restore them later. Every typed
 * property reads or writes through a lookup by sheet type in Blätter, so all state lives in that
 * one list.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;


    /// <summary>
    /// Implements IListenObjekt and IDatenObjekt over the wrapped record, and exposes paired
    /// report/printer properties for each sheet type.
    /// </summary>
    public class RechnungsdruckDefinition : Interfaces.IListenObjekt, Interfaces.IDatenObjekt, IDisposable
    {

        #region Felder

        /// <summary>
        /// The record that the sheets, ID and Bezeichnung were read from; LieferePosition reads its
        /// position fields during construction.
        /// </summary>
        private TInvoiceRptDefinition mInvoiceRptDefinition;
        /// <summary>
        /// The single source of truth for every typed Berichts-/Druckerdefinition property; a
        /// missing sheet type reads as null.
        /// </summary>
        private IList<Berichtsblatt> mBlätter;

        /// <summary>
        /// Snapshot fields filled by InitialisiereOriginalDefinitionen after construction and
        /// written back by Aktualisiere; there is one pair for each of nine sheet types, and
        /// Mahnung has none.
        /// </summary>
        private BerichtsDefinition mBerichtsDefinitionDeckblattOriginal;
        private TPrinter mDruckerDefinitionDeckblattOriginal;

        private BerichtsDefinition mBerichtsDefinitionEZOriginal;
        private TPrinter mDruckerDefinitionEZOriginal;

        private BerichtsDefinition mBerichtsDefinitionZusatzblattOriginal;
        private TPrinter mDruckerDefinitionZusatzblattOriginal;

        private BerichtsDefinition mBerichtsDefinitionZeitOriginal;
        private TPrinter mDruckerDefinitionZeitOriginal;

        private BerichtsDefinition mBerichtsDefinitionSpesenOriginal;
        private TPrinter mDruckerDefinitionSpesenOriginal;

        private BerichtsDefinition mBerichtsDefinitionMaterialOriginal;
        private TPrinter mDruckerDefinitionMaterialOriginal;

        private BerichtsDefinition mBerichtsDefinitionPauschalenOriginal;
        private TPrinter mDruckerDefinitionPauschalenOriginal;

        private BerichtsDefinition mBerichtsDefinitionHonorareOriginal;
        private TPrinter mDruckerDefinitionHonorareOriginal;

        private BerichtsDefinition mBerichtsDefinitionAkontoOriginal;
        private TPrinter mDruckerDefinitionAkontoOriginal;
        #endregion
        #region Eigenschaften

        /// <summary>
        /// Backs both ID and ValueMember, so setting either changes both; the wrapped record is not
        /// updated.
        /// </summary>
        private int mID;
        private string mBezeichnung;
        private bool mAlsGelöschtMarkiert;
        private DateTime? mLetzteÄnderung;
        #endregion
        #region Konstruktor

        /// <summary>
        /// Reads each TInvoiceRptFile of the record into a Berichtsblatt, then orders the sheets by
        /// the record's configured positions before taking the snapshot.
        /// </summary>
        public RechnungsdruckDefinition(TInvoiceRptDefinition pInvoiceRptDefinition)
        {
            mInvoiceRptDefinition = pInvoiceRptDefinition;
            mID = pInvoiceRptDefinition.ID;
            mBezeichnung = pInvoiceRptDefinition.StrDesignation;

            mBlätter = new List<Berichtsblatt>();

            foreach (TInvoiceRptFile lInvoiceRptFile in pInvoiceRptDefinition.Berichtsblätter)
            {
                var lBerichtsblatt = new Berichtsblatt(lInvoiceRptFile);
                mBlätter.Add(lBerichtsblatt);
            }

            // OrderBy is stable, so sheets with equal positions keep the record's order. For
            // example, with PositionDeckblatt 1, PositionZusatzblatt 2 and PositionZeitleistungen
            // 3, the order is Deckblatt, Zusatzblatt, Zeitleistungen. Types with no case in
            // LieferePosition get 0 and sort ahead of any positive position.
            mBlätter = mBlätter.OrderBy(lBlatt=>LieferePosition(lBlatt)).ToList();
            InitialisiereOriginalDefinitionen();
        }

        /// <summary>
        /// Maps a sheet's type to its sort key from the record. Deckblatt and Mahnung share
        /// PositionDeckblatt, Einzahlungsschein uses PositionQRRechnung, and any other type yields
        /// 0.
        /// </summary>
        private int LieferePosition(Berichtsblatt pBlatt)
        {
            switch (pBlatt.BerichtTyp)
            { 
                case BerichtTyp.Konstanten.RechnungsberichtDeckblatt:
                case BerichtTyp.Konstanten.RechnungsberichtMahnung:
                    return mInvoiceRptDefinition.PositionDeckblatt;
                    
                case BerichtTyp.Konstanten.RechnungsberichtZeitleistungen:
                    return mInvoiceRptDefinition.PositionZeitleistungen;
                case BerichtTyp.Konstanten.RechnungsberichtMaterial:
                    return mInvoiceRptDefinition.PositionMaterialleistungen;
                case BerichtTyp.Konstanten.RechnungsberichtPauschalen:
                    return mInvoiceRptDefinition.PositionPauschalen;
                case BerichtTyp.Konstanten.RechnungsberichtHonorare:
                    return mInvoiceRptDefinition.PositionHonorare;
                case BerichtTyp.Konstanten.RechnungsberichtAkonto:
                    return mInvoiceRptDefinition.PositionAkonto;
                case BerichtTyp.Konstanten.RechnungsberichtZusatzblatt:
                    return mInvoiceRptDefinition.PositionZusatzblatt;
                case BerichtTyp.Konstanten.RechnungsberichtSpesen:
                    return mInvoiceRptDefinition.PositionSpesenleistungen;
                case BerichtTyp.Konstanten.RechnungsberichtEinzahlungsschein:
                    return mInvoiceRptDefinition.PositionQRRechnung;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Builds a sheet list for Mahnung printing without sorting, so Mahnung is always first.
        /// The Mahnung sheet gets no printer. pRechnung.TInvoiceRptDefinition is dereferenced, so
        /// it must not be null.
        /// </summary>
        public RechnungsdruckDefinition(TInvoice pRechnung, BerichtsDefinition pBerichtsDefinitionMahnung, BerichtsDefinition pBerichtsDefinitionEZ = null)
        {
            mInvoiceRptDefinition = pRechnung.TInvoiceRptDefinition;
            mID = pRechnung.TInvoiceRptDefinition.ID;
            mBezeichnung = pRechnung.TInvoiceRptDefinition.StrDesignation;

            mBlätter = new List<Berichtsblatt>();

            var lBerichtsblattMahnung = new Berichtsblatt(BerichtTyp.Konstanten.RechnungsberichtMahnung, pBerichtsDefinitionMahnung, null);
            mBlätter.Add(lBerichtsblattMahnung);

            // The invoice's own Einzahlungsschein definition, with its printer, takes precedence.
            // The parameter is only a fallback and gets no printer. If both are null, no
            // Einzahlungsschein sheet is added.
            if (pRechnung.TInvoiceRptDefinition.BerichtsDefinitionEinzahlungsschein == null)
            {
                if (pBerichtsDefinitionEZ != null)
                {
                    lBerichtsblattMahnung = new Berichtsblatt(BerichtTyp.Konstanten.RechnungsberichtEinzahlungsschein, pBerichtsDefinitionEZ, null);
                    mBlätter.Add(lBerichtsblattMahnung);
                }
            }
            else
            {
                lBerichtsblattMahnung = new Berichtsblatt(BerichtTyp.Konstanten.RechnungsberichtEinzahlungsschein, pRechnung.TInvoiceRptDefinition.BerichtsDefinitionEinzahlungsschein, pRechnung.TInvoiceRptDefinition.DruckerdefinitionEinzahlungsschein);
                mBlätter.Add(lBerichtsblattMahnung);
            }

            // Here the snapshot holds at most the Einzahlungsschein pair; every other original is
            // null because the list has no such sheets.
            InitialisiereOriginalDefinitionen();
        }


        #endregion


        public void Initialisiere()
        {
        }

        /// <summary>
        /// Replacing this does not rebuild Blätter or change ID or Bezeichnung; after construction,
        /// only ErzeugeKopie in this class reads it.
        /// </summary>
        public TInvoiceRptDefinition InvoiceRptDefinition 
        { 
            get { return mInvoiceRptDefinition; } 
            set { mInvoiceRptDefinition = value; }
        }

        /// <summary>
        /// Drops every service-type sheet whose matching service kind has no entries in the view
        /// model. Sheet types are collected first and removed afterwards, through EntferneBlatt.
        /// Deckblatt, Zusatzblatt, Mahnung and Einzahlungsschein are never examined.
        /// </summary>
        public void EntferneUnnötigeBlätter(RechnungViewModel pRechnungViewModel)
        {
            var lEntfernen = new List<BerichtTyp.Konstanten>();
            foreach (var lBlatt in BlätterLeistungsarten)
            {
                var lLeistungsart = BerichtTyp.LiefereLeistungsart(lBlatt.BerichtTyp);
                var lLeistungen = pRechnungViewModel.LiefereLeistungen(lLeistungsart);

                if (lLeistungen.Count == 0)
                {
                    lEntfernen.Add(lBlatt.BerichtTyp);
                }
            }

            foreach (var lBerichtTyp in lEntfernen)
            {
                EntferneBlatt(lBerichtTyp);
            }
        }

        /// <summary>
        /// Removes only the first sheet of the given type; if there is none, nothing happens.
        /// </summary>
        public void EntferneBlatt(BerichtTyp.Konstanten pBerichtTyp)
        {
            var lBlatt = Blätter.FirstOrDefault(x => x.BerichtTyp == pBerichtTyp);

            if (lBlatt != null)
            {
                Blätter.Remove(lBlatt);
            }
        }

        /// <summary>
        /// Returns the first non-null definition in a fixed priority order: Deckblatt, Zusatzblatt,
        /// Zeit, Spesen, Material, Pauschalen, Honorare, Akonto, Mahnung, Einzahlungsschein. This
        /// order is independent of the sorted order of Blätter. For example, with only Spesen and
        /// Zeitleistungen sheets, Zeitleistungen is returned. With no sheets, the result is null.
        /// </summary>
        public BerichtsDefinition LiefereErsteBerichtsDefinition()
        {
           if (BerichtsDefinitionDeckblatt != null)
            {
                return BerichtsDefinitionDeckblatt;
            }

            if (BerichtsDefinitionZusatzblatt != null)
            {
                return BerichtsDefinitionZusatzblatt;
            }

            if (BerichtsDefinitionZeitleistungen != null)
            {
                return BerichtsDefinitionZeitleistungen;
            }

            if (BerichtsDefinitionSpesenleistungen != null)
            {
                return BerichtsDefinitionSpesenleistungen;
            }

            if (BerichtsDefinitionMaterialleistungen != null)
            {
                return BerichtsDefinitionMaterialleistungen;
            }

            if (BerichtsDefinitionPauschalen != null)
            {
                return BerichtsDefinitionPauschalen;
            }

            if (BerichtsDefinitionHonorare != null)
            {
                return BerichtsDefinitionHonorare;
            }

            if (BerichtsDefinitionAkonto != null)
            {
                return BerichtsDefinitionAkonto;
            }

            if (BerichtsDefinitionMahnung != null)
            {
                return BerichtsDefinitionMahnung;
            }
          
            if (BerichtsDefinitionEinzahlungsschein != null)
            {
                return BerichtsDefinitionEinzahlungsschein;
            }
           
            return null;
        }

        #region Rechnungsdefinitionblätter

        /// <summary>
        /// Returns the live list rather than a copy, so adding or removing through it changes what
        /// every typed property returns.
        /// </summary>
        public IList<Berichtsblatt> Blätter
        {
            get
            {
                return mBlätter;
            }
        }

        /// <summary>
        /// Builds a new filtered list on each call, keeping Blätter order and holding only the six
        /// service sheet types; removing from the result does not touch Blätter.
        /// </summary>
        public IList<Berichtsblatt> BlätterLeistungsarten
        {
            get
            {
               return Blätter.Where(x => 
                    (x.BerichtTyp == BerichtTyp.Konstanten.RechnungsberichtZeitleistungen) ||
                    (x.BerichtTyp == BerichtTyp.Konstanten.RechnungsberichtSpesen) ||
                    (x.BerichtTyp == BerichtTyp.Konstanten.RechnungsberichtMaterial)||
                    (x.BerichtTyp == BerichtTyp.Konstanten.RechnungsberichtPauschalen)||
                    (x.BerichtTyp == BerichtTyp.Konstanten.RechnungsberichtHonorare)||
                    (x.BerichtTyp == BerichtTyp.Konstanten.RechnungsberichtAkonto)
                ).ToList();
            }
        }

        /// <summary>
        /// Captures the current definition and printer references per type. Types without a sheet
        /// are stored as null, so Aktualisiere will later remove any sheet of that type.
        /// </summary>
        private void InitialisiereOriginalDefinitionen()
        {
            mBerichtsDefinitionDeckblattOriginal = LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtDeckblatt);
            mDruckerDefinitionDeckblattOriginal = LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtDeckblatt);

            mBerichtsDefinitionEZOriginal = LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtEinzahlungsschein);
            mDruckerDefinitionEZOriginal = LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtEinzahlungsschein);

            mBerichtsDefinitionZusatzblattOriginal = LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtZusatzblatt);
            mDruckerDefinitionZusatzblattOriginal = LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtZusatzblatt);

            mBerichtsDefinitionZeitOriginal = LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtZeitleistungen);
            mDruckerDefinitionZeitOriginal = LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtZeitleistungen);

            mBerichtsDefinitionSpesenOriginal = LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtSpesen);
            mDruckerDefinitionSpesenOriginal = LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtSpesen);

            mBerichtsDefinitionMaterialOriginal = LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtMaterial);
            mDruckerDefinitionMaterialOriginal = LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtMaterial);

            mBerichtsDefinitionPauschalenOriginal = LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtPauschalen);
            mDruckerDefinitionPauschalenOriginal = LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtPauschalen);

            mBerichtsDefinitionHonorareOriginal = LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtHonorare);
            mDruckerDefinitionHonorareOriginal = LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtHonorare);

            mBerichtsDefinitionAkontoOriginal = LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtAkonto);
            mDruckerDefinitionAkontoOriginal = LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtAkonto);
        }

        /// <summary>
        /// Restores every snapshotted pair through the public setters. The report definition must
        /// be set before the printer, because SetzeDruckerdefinition ignores types that have no
        /// sheet. A restored sheet that had been removed is appended at the end, not at its
        /// configured position, and has no InvoiceRptFile. The Mahnung sheet is left as it is.
        /// </summary>
        public void Aktualisiere()
        {
            BerichtsDefinitionDeckblatt = mBerichtsDefinitionDeckblattOriginal;
            DruckerdefinitionDeckblatt = mDruckerDefinitionDeckblattOriginal;

            BerichtsDefinitionEinzahlungsschein= mBerichtsDefinitionEZOriginal;
            DruckerdefinitionEinzahlungsschein = mDruckerDefinitionEZOriginal;

            BerichtsDefinitionZusatzblatt= mBerichtsDefinitionZusatzblattOriginal;
            DruckerdefinitionZusatzblatt = mDruckerDefinitionZusatzblattOriginal;

            BerichtsDefinitionZeitleistungen = mBerichtsDefinitionZeitOriginal;
            DruckerdefinitionZeitleistungen = mDruckerDefinitionZeitOriginal;

            BerichtsDefinitionSpesenleistungen = mBerichtsDefinitionSpesenOriginal;
            DruckerdefinitionSpesenleistungen = mDruckerDefinitionSpesenOriginal;

            BerichtsDefinitionMaterialleistungen = mBerichtsDefinitionMaterialOriginal;
            DruckerdefinitionMaterialleistungen = mDruckerDefinitionMaterialOriginal;

            BerichtsDefinitionPauschalen = mBerichtsDefinitionPauschalenOriginal;
            DruckerdefinitionPauschalen = mDruckerDefinitionPauschalenOriginal;

            BerichtsDefinitionHonorare = mBerichtsDefinitionHonorareOriginal;
            DruckerdefinitionHonorare = mDruckerDefinitionHonorareOriginal;

            BerichtsDefinitionAkonto = mBerichtsDefinitionAkontoOriginal;
            DruckerdefinitionAkonto = mDruckerDefinitionAkontoOriginal;
        }

        #region Berichstsdefinition Deckblatt

        /// <summary>
        /// Like each typed pair below, the getter returns null when no sheet of the type exists.
        /// Setting the report definition to null removes the sheet. Setting it to a non-null value
        /// keeps the sheet's current printer.
        /// </summary>
        public BerichtsDefinition BerichtsDefinitionDeckblatt
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtDeckblatt); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtDeckblatt); }
        }

        /// <summary>
        /// Setting a printer for a type that has no sheet is ignored; it neither creates a sheet
        /// nor raises an error.
        /// </summary>
        public TPrinter DruckerdefinitionDeckblatt
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtDeckblatt); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtDeckblatt); }
        }
        #endregion

        #region Berichtsdefinition Einzahlungsschein

        public BerichtsDefinition BerichtsDefinitionEinzahlungsschein
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtEinzahlungsschein); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtEinzahlungsschein); }
        }

        /// <summary>
        /// Has no matching printer property and is not part of the snapshot, so Aktualisiere
        /// neither restores nor removes it.
        /// </summary>
        public BerichtsDefinition BerichtsDefinitionMahnung
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtMahnung); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtMahnung); }
        }


        public TPrinter DruckerdefinitionEinzahlungsschein
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtEinzahlungsschein); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtEinzahlungsschein); }
        }

        #endregion

        #region Berichtsdefinition Zusatzblatt
        public BerichtsDefinition BerichtsDefinitionZusatzblatt
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtZusatzblatt); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtZusatzblatt); }
        }

        public TPrinter DruckerdefinitionZusatzblatt
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtZusatzblatt); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtZusatzblatt); }
        }
        #endregion

        #region Berichtsdefinition Zeitleistungen

        public BerichtsDefinition BerichtsDefinitionZeitleistungen
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtZeitleistungen); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtZeitleistungen); }
        }

        public TPrinter DruckerdefinitionZeitleistungen
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtZeitleistungen); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtZeitleistungen); }
        }

        #endregion

        #region Berichtsdefinition Spesenleistungen

        public BerichtsDefinition BerichtsDefinitionSpesenleistungen
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtSpesen); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtSpesen); }
        }

        public TPrinter DruckerdefinitionSpesenleistungen
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtSpesen); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtSpesen); }
        }
        #endregion

        #region Berichtsdefinition  Materialleistungen
        public BerichtsDefinition BerichtsDefinitionMaterialleistungen
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtMaterial); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtMaterial); }
        }

        public TPrinter DruckerdefinitionMaterialleistungen
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtMaterial); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtMaterial); }
        }
        #endregion

        #region Berichtsdefinition  Pauschalen
        public BerichtsDefinition BerichtsDefinitionPauschalen
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtPauschalen); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtPauschalen); }
        }

        public TPrinter DruckerdefinitionPauschalen
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtPauschalen); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtPauschalen); }
        }
        #endregion

        #region Berichtsdefinition  Honorare
        public BerichtsDefinition BerichtsDefinitionHonorare
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtHonorare); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtHonorare); }
        }

        public TPrinter DruckerdefinitionHonorare
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtHonorare); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtHonorare); }
        }
        #endregion

        #region Berichtsdefinition  Akonto
        public BerichtsDefinition BerichtsDefinitionAkonto
        {
            get { return LiefereBerichtsdefinition(BerichtTyp.Konstanten.RechnungsberichtAkonto); }
            set { SetzeBerichtsdefinition(value, BerichtTyp.Konstanten.RechnungsberichtAkonto); }
        }

        public TPrinter DruckerdefinitionAkonto
        {
            get { return LiefereDruckerdefinition(BerichtTyp.Konstanten.RechnungsberichtAkonto); }
            set { SetzeDruckerdefinition(value, BerichtTyp.Konstanten.RechnungsberichtAkonto); }
        }

        #endregion

        #endregion

        /// <summary>
        /// Only the first sheet of a type is visible here; if the list ever holds two sheets of one
        /// type, the second is unreachable through the typed properties.
        /// </summary>
        public BerichtsDefinition LiefereBerichtsdefinition(BerichtTyp.Konstanten pBerichtTyp)
        {
            var lBlatt = Blätter.FirstOrDefault(x => x.BerichtTyp == pBerichtTyp);
            return lBlatt == null ? null : lBlatt.BerichtsDefinition;
        }

        /// <summary>
        /// Passes along the printer already on the sheet, so replacing a report definition keeps
        /// the printer. When no sheet exists yet, the lookup yields null and the new sheet gets no
        /// printer.
        /// </summary>
        private void SetzeBerichtsdefinition(BerichtsDefinition pBerichtsdefinition, BerichtTyp.Konstanten pBerichtTyp)
        {
            var lDruckerdefinition = LiefereDruckerdefinition(pBerichtTyp);
            SetzeBerichtsdefinition(pBerichtsdefinition, pBerichtTyp, lDruckerdefinition);
        }

        /// <summary>
        /// A null definition removes the sheet and ignores pDruckerDefinition. A non-null
        /// definition creates a sheet appended at the end of the list, without re-sorting by
        /// position, or else overwrites both values on the existing sheet, so a null printer here
        /// clears the sheet's printer.
        /// </summary>
        public void SetzeBerichtsdefinition(BerichtsDefinition pBerichtsdefinition, BerichtTyp.Konstanten pBerichtTyp, TPrinter pDruckerDefinition)
        {
            var lBlatt = Blätter.FirstOrDefault(x => x.BerichtTyp == pBerichtTyp);
            if (pBerichtsdefinition == null)
            {
                if (lBlatt != null)
                {
                    Blätter.Remove(lBlatt);
                }
            }
            else
            {
                if (lBlatt == null)
                {
                    lBlatt = new Berichtsblatt(pBerichtTyp, pBerichtsdefinition, pDruckerDefinition);
                    Blätter.Add(lBlatt);
                }
                else
                {
                    lBlatt.BerichtsDefinition = pBerichtsdefinition;
                    lBlatt.DruckerDefinition = pDruckerDefinition;
                }
            }
        }

        /// <summary>
        /// Returns null both when no sheet of the type exists and when the sheet has no printer;
        /// callers cannot tell the two cases apart.
        /// </summary>
        private TPrinter LiefereDruckerdefinition(BerichtTyp.Konstanten pBerichtTyp)
        {
            var lBlatt = Blätter.FirstOrDefault(x => x.BerichtTyp == pBerichtTyp);
            return lBlatt == null ? null : lBlatt.DruckerDefinition;
        }

        /// <summary>
        /// Changes only an existing sheet; use SetzeBerichtsdefinition with a printer to create
        /// one.
        /// </summary>
        private void SetzeDruckerdefinition(TPrinter pDruckerdefinition, BerichtTyp.Konstanten pBerichtTyp)
        {
            var lBlatt = Blätter.FirstOrDefault(x => x.BerichtTyp == pBerichtTyp);
            if (lBlatt != null)
            {
                lBlatt.DruckerDefinition = pDruckerdefinition;
            }

        }
        /// <summary>
        /// ValueMember and ID read and write the same field, and DisplayMember edits only the local
        /// Bezeichnung, not the record.
        /// </summary>
        public int ValueMember { get => mID; set => mID = value; }
        public string DisplayMember { get => mBezeichnung; set => mBezeichnung = value; }

        public IListenObjekt Instanz { get { return this; } }
        public int ID { get => mID; set => mID = value; }
        public bool _AlsGelöschtMarkiert { get => mAlsGelöschtMarkiert; set => mAlsGelöschtMarkiert = value; }
        /// <summary>
        /// Always reports false and discards any assignment.
        /// </summary>
        public bool _IstNeu { get => false; set { } }
        public DateTime? LetzteÄnderung { get => mLetzteÄnderung; set => mLetzteÄnderung = value; }
        /// <summary>
        /// Always null, and assignments are discarded.
        /// </summary>
        public string LetzterÄnderer { get => null; set { } }

        /// <summary>
        /// Builds a fresh instance from the wrapped record through the first constructor, so sheet
        /// edits, ID or Bezeichnung changes, and any Mahnung-only layout from the second
        /// constructor are not carried over.
        /// </summary>
        public RechnungsdruckDefinition ErzeugeKopie()
        {
            return new RechnungsdruckDefinition(InvoiceRptDefinition);
        }

        
        #region IDisposable Members

        /// <summary>
        /// Makes repeated Dispose calls no-ops.
        /// </summary>
        private bool mDisposed = false;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the explicit Dispose path clears the sheet list; afterwards every typed getter
        /// returns null and LiefereErsteBerichtsDefinition returns null. The finalizer path only
        /// sets the flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!mDisposed)
            {
                if (disposing)
                {
                    mBlätter.Clear();
                }
                mDisposed = true;
            }
        }

        /// <summary>
        /// Runs only if Dispose was not called, since Dispose suppresses finalization.
        /// </summary>
        ~RechnungsdruckDefinition()
        {
            Dispose(false);
        }
        #endregion

        /// <summary>
        /// Pairs a sheet type with a report definition and a printer. All four fields are freely
        /// settable, and InvoiceRptFile is null unless the sheet came from a stored file.
        /// </summary>
        public class Berichtsblatt
        {

            private TInvoiceRptFile mInvoiceRptFile;
            private BerichtTyp.Konstanten mBerichtTyp;
            private BerichtsDefinition mBerichtsDefinition;
            private TPrinter mDruckerDefinition;

            /// <summary>
            /// Casts the stored numeric sheet type straight to the enum, so a value without a named
            /// constant passes through and sorts with position 0. The file is stored after the
            /// chained constructor has set the other fields.
            /// </summary>
            public Berichtsblatt(TInvoiceRptFile pInvoiceRptFile) : this(
                                (BerichtTyp.Konstanten)pInvoiceRptFile.LSheetType,
                                pInvoiceRptFile.BerichtsDefinition,
                                pInvoiceRptFile.TPrinter)
            {
                mInvoiceRptFile = pInvoiceRptFile;
            }

            /// <summary>
            /// Leaves InvoiceRptFile null; sheets made here come from the Mahnung constructor, from
            /// SetzeBerichtsdefinition or from Aktualisiere.
            /// </summary>
            public Berichtsblatt(BerichtTyp.Konstanten pBerichtTyp, BerichtsDefinition pBerichtsDefinition, TPrinter pDruckerDefinition)
            {
                mBerichtTyp = pBerichtTyp;
                mBerichtsDefinition = pBerichtsDefinition;
                mDruckerDefinition = pDruckerDefinition;
            }

            public TInvoiceRptFile InvoiceRptFile 
            { 
                get { return mInvoiceRptFile; } 
                set { mInvoiceRptFile = value; }
            }
            public BerichtTyp.Konstanten BerichtTyp 
            {
                get { return mBerichtTyp; }
                set { mBerichtTyp = value; }
            }
            public BerichtsDefinition BerichtsDefinition
            {
                get { return mBerichtsDefinition; }
                set { mBerichtsDefinition = value; }
            }
            public TPrinter DruckerDefinition 
            {
                get { return mDruckerDefinition; }
                set { mDruckerDefinition = value; }
            }
        }
    }
}
