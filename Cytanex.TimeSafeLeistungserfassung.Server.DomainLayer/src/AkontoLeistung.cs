/*
 * Adapts one advance-payment entry (TAccPayment) to the ILeistung, IDatenObjekt and
 * IErweiterteDaten contracts, so it can be handled like any other service item. Most properties
 * read from, and where they have a setter write straight to, the wrapped entry, so an edit made
 * through this class changes that entry itself. The AkontoTyp given at construction decides which
 * of the entry's two invoice links Rechnung and RechnungsNummer use. The only state held here
 * apart from the entry is a cached display image.
 */
#region Imports

using System;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class AkontoLeistung : ILeistung, IDatenObjekt, IErweiterteDaten
    {
        /// <summary>
        /// Wrapped entry that almost every property delegates to; it is stored as a reference and
        /// is not copied.
        /// </summary>
        private TAccPayment mAkontoeintrag;
        /// <summary>
        /// Fixed at construction; it is read only by Rechnung, and so also affects RechnungsNummer.
        /// </summary>
        private AkontoTyp mAkontoTyp;
        /// <summary>
        /// Cached symbol, left null until _DatenObjektBild is first read.
        /// </summary>
        private System.Drawing.Image mDatenObjektBild = null;

        public AkontoLeistung(TAccPayment pAkontoeintrag, AkontoTyp pAkontoTyp)
        {
            mAkontoeintrag = pAkontoeintrag;
            mAkontoTyp = pAkontoTyp;
        }

        #region ILeistung-Member

        /// <summary>
        /// Initialisiere and SetzeSprache have empty bodies, so calling them, in any order, leaves
        /// the wrapped entry unchanged.
        /// </summary>
        public void Initialisiere()
        {
        }

        public void SetzeSprache(TLanguage.SprachenDB pSprache)
        {
        }

        public DateTime Datum
        {
            get { return mAkontoeintrag.Datum; }
        }

        public string ExternerText
        {
            get { return mAkontoeintrag.ExternerText; }
        }

        public string InternerText
        {
            get { return mAkontoeintrag.InternerText; }
        }

        public bool IstVerrechnet
        {
            get { return mAkontoeintrag.IstVerrechnet; }
        }

        public TEmployee Mitarbeiter
        {
            get { return mAkontoeintrag.Mitarbeiter; }
        }

        public TProject Projekt
        {
            get { return mAkontoeintrag.Projekt; }
        }

        public int ProjektID
        {
            get
            {
                // Returns the sentinel int.MinValue when no entry is wrapped, instead of
                // dereferencing null.
                if (mAkontoeintrag == null)
                    return int.MinValue;
                else
                    return mAkontoeintrag.ProjektID;
            }
        }

        public Leistungsart ArtDerLeistung
        {
            get { return mAkontoeintrag.ArtDerLeistung; }
        }

        public System.Drawing.Image _DatenObjektBild
        {
            get
            {
                // Loads the shared small Akonto symbol on first read. A value assigned through the
                // setter is kept, while assigning null makes the next read load the symbol again.
                if (mDatenObjektBild == null)
                    mDatenObjektBild = LeistungSymbole.Instanz[LeistungSymbol.Art.Akonto].BildKlein;

                return mDatenObjektBild;
            }
            set { mDatenObjektBild = value; }
        }

        public Decimal Menge
        {
            get { return mAkontoeintrag.Menge; }
        }

        public Decimal? InterneKosten
        {
            get { return mAkontoeintrag.InterneKosten; }
        }

        /// <summary>
        /// NettoBetrag and BruttoBetrag are set independently, and this wrapper does not derive one
        /// from the other or from MWStSatz.
        /// </summary>
        public Decimal NettoBetrag
        {
            get
            {
                return mAkontoeintrag.NettoBetrag;
            }
            set
            {
                mAkontoeintrag.NettoBetrag = value;
            }
        }

        public Decimal BruttoBetrag
        {
            get
            {
                return mAkontoeintrag.BruttoBetrag;
            }
            set
            {
                mAkontoeintrag.BruttoBetrag = value;
            }
        }

        public Decimal? MWStSatz
        {
            get { return mAkontoeintrag.MWStSatz; }
            set { mAkontoeintrag.MWStSatz = value; }
        }

        public Decimal? GültigerMWStSatz
        {
            get { return mAkontoeintrag.GültigerMWStSatz; }
        }

        public TMasterTaxKey MWStSchlüssel
        {
            get { return mAkontoeintrag.MWStSchlüssel; }
        }

        public TMasterCurrency Währung
        {
            get { return mAkontoeintrag.Währung; }
            set { mAkontoeintrag.Währung = value; }
        }

        public TMasterAccount Ertragskonto
        {
            get { return mAkontoeintrag.Ertragskonto; }
        }

        public TInvoice Rechnung
        {
            get
            {
                // Vorausgezahlt maps to the debit invoice (RechnungBelastung), and every other
                // type maps to the credit invoice (RechnungGutschrift). For example, a
                // Vorausgezahlt entry assigned invoice X stores X in RechnungBelastung and leaves
                // RechnungGutschrift untouched.
                if (mAkontoTyp == AkontoTyp.Vorausgezahlt)
                    return mAkontoeintrag.RechnungBelastung;
                else
                    return mAkontoeintrag.RechnungGutschrift;
            }
            set
            {
                // The setter follows the same branch as the getter, so a value that is set is read
                // back from the same link.
                if (mAkontoTyp == AkontoTyp.Vorausgezahlt)
                    mAkontoeintrag.RechnungBelastung = value;
                else
                    mAkontoeintrag.RechnungGutschrift = value;
            }
        }

        /// <summary>
        /// Always uses the credit link, whatever the AkontoTyp. For a Vorausgezahlt entry this
        /// differs from Rechnung.
        /// </summary>
        public TInvoice RechnungGutschrift
        {
            get
            {
                return mAkontoeintrag.RechnungGutschrift;
            }
            set
            {
                mAkontoeintrag.RechnungGutschrift = value;
            }
        }

        #endregion

        #region IDatenObjekt-Member

        public int ID
        {
            get { return mAkontoeintrag.ID; }
            set { mAkontoeintrag.ID = value; }
        }

        public bool _AlsGelöschtMarkiert
        {
            get { return mAkontoeintrag._AlsGelöschtMarkiert; }
            set { mAkontoeintrag._AlsGelöschtMarkiert = value; }
        }

        public bool _IstNeu
        {
            get
            {
                return mAkontoeintrag._IstNeu;
            }
            set
            {
                mAkontoeintrag._IstNeu = value;
            }
        }

        public bool _ÄnderungDurchSystemVerursacht
        {
            get { return mAkontoeintrag._ÄnderungDurchSystemVerursacht; }
            set { mAkontoeintrag._ÄnderungDurchSystemVerursacht = value; }
        }

        public bool _ÄnderungDurchAnderesObjektVerursacht
        {
            get { return mAkontoeintrag._ÄnderungDurchAnderesObjektVerursacht; }
            set { mAkontoeintrag._ÄnderungDurchAnderesObjektVerursacht = value; }
        }

        public DateTime? LetzteÄnderung
        {
            get { return mAkontoeintrag.LetzteÄnderung; }
            set { mAkontoeintrag.LetzteÄnderung = value; }
        }

        public string LetzterÄnderer
        {
            // Always returns null, and the setter discards any value, so no editor name is kept
            // through this property. Bearbeiter exposes the entry's editor instead.
            get { return null; }
            set { }
        }

        #endregion

        #region IErweiterteDaten-Member

        public int DatenbankID
        {
            get { return mAkontoeintrag.DatenbankID; }
        }

        public string Ersteller
        {
            get { return mAkontoeintrag.Ersteller; }
        }

        public string Bearbeiter
        {
            get { return mAkontoeintrag.Bearbeiter; }
        }

        public string Währungssymbol
        {
            get { return mAkontoeintrag.Währungssymbol; }
        }

        public Int32? RechnungsNummer
        {
            // Goes through Rechnung, so the result depends on AkontoTyp. It is null when the
            // chosen link holds no invoice, and otherwise it is that invoice's LInvoiceNo.
            get { return (Rechnung == null) ? (Int32?)null : Rechnung.LInvoiceNo; }
        }

        public DateTime? Erstellt
        {
            get { return mAkontoeintrag.Erstellt; }
        }

        public DateTime? Bearbeitet
        {
            get
            {
                return mAkontoeintrag.Bearbeitet;
            }
        }
        #endregion
    }
}
