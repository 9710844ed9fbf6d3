/*
 * Holds one service line for reports in flat fields, built either from values passed in directly
 * or from a stored ILeistung. The second constructor gets expense and net and gross revenue from
 * BcLeistungen. It then switches on the kind of service, casts to the concrete type and fills the
 * structure, label and the quantities or costs that only that kind has. Most properties just read
 * and write those fields. The structure-based properties derive IDs, parent, activity and project
 * from mStruktur, so what they return depends on which kind filled it.
 */
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class Leistung :
        IBerichtDaten<Leistung>
    {
        /// <summary>
        /// Stays null for flat-rate, fee-task, fee and Akonto lines from the second constructor,
        /// which makes the structure-derived properties return null and Projekt throw.
        /// </summary>
        private Daten.TStructure        mStruktur;
        private Daten.TEmployee         mMitarbeiter;

        private string                  mArt;
        private string                  mTätigkeitsbezeichnung;
        private DateTime                mDatum;
        private decimal                 mMenge;
        private decimal?                mMengeVerrechenbar;
        private decimal?                mInterneKostenProLeistung;
        private decimal?                mExterneKostenProLeistung;
        private decimal?                mAufwand;
        private decimal?                mErtragNetto;
        /// <summary>
        /// Only the second constructor fills this; the first leaves it null.
        /// </summary>
        private decimal?                mErtragBrutto;
        private Leistungsart            mLeistungsart;


        /// <summary>
        /// Takes every value as given; nothing is computed or converted here.
        /// </summary>
        public        Leistung(string            pArt,
                               DateTime?         pDatum,
                               Daten.TStructure  pStruktur, 
                               Daten.TEmployee   pMitarbeiter,
                               decimal           pMenge,
                               decimal?          pMengeVerrechenbar,
                               decimal?          pInterneKostenProLeistung,
                               decimal?          pExterneKostenProLeistung,
                               decimal?          pAufwand,
                               decimal?          pErtragNetto,
                               Leistungsart      pLeistungsart,
                               string            pTätigkeitsbezeichnung = null)
        {
            mArt                      = pArt;
            // A null date leaves mDatum at its default, DateTime.MinValue, rather than failing.
            if (pDatum.HasValue)
                mDatum                = pDatum.Value;
            mStruktur                 = pStruktur;
            mMitarbeiter              = pMitarbeiter;
            mTätigkeitsbezeichnung    = pTätigkeitsbezeichnung;
            mMenge                    = pMenge;
            mMengeVerrechenbar        = pMengeVerrechenbar;
            mInterneKostenProLeistung = pInterneKostenProLeistung;
            mExterneKostenProLeistung = pExterneKostenProLeistung;
            mAufwand                  = pAufwand;
            mErtragNetto              = pErtragNetto;
            mLeistungsart             = pLeistungsart;
        }


        /// <summary>
        /// Builds the line from a stored service, converting amounts with pRechner. pLeistung must
        /// be one of the seven kinds in the switch, or construction throws. mTätigkeitsbezeichnung
        /// is never set here and stays null.
        /// </summary>
        public        Leistung(IKontext           pKontext,
                               ILeistung          pLeistung,
                               TMasterCurrency    pStammwährung,
                               IWährungsrechner   pRechner)
        {
            mMitarbeiter              = pLeistung.Mitarbeiter;
            mDatum                    = pLeistung.Datum;
            mMenge                    = pLeistung.Menge;

            // Reset first because only some kinds in the switch below fill them; the others keep
            // null.
            mMengeVerrechenbar        = null;
            mStruktur                 = null;
            mInterneKostenProLeistung = null;
            mExterneKostenProLeistung = null;
            
            // Expense, net and gross revenue come from BcLeistungen for every kind, before the
            // switch.
            mAufwand                  = BcLeistungen.LiefereAufwand(pKontext, pLeistung, pStammwährung, pRechner);
            mErtragNetto              = BcLeistungen.LiefereNettoErtrag(pLeistung, pRechner);
            mErtragBrutto             = BcLeistungen.LiefereBruttoErtrag(pLeistung, pRechner);

            // Computed once and reused for both cost conversions of expense and material lines.
            Rundungsart               lRundungsregel = Rundungsart.Liefere(pLeistung);

            mLeistungsart             = pLeistung.ArtDerLeistung;
            switch (mLeistungsart)
            {
                case Leistungsart.Zeit:

                    // The cast relies on ArtDerLeistung matching the concrete type; a mismatch
                    // throws InvalidCastException.
                    TTimeService lZeitLeistung = (TTimeService)pLeistung;

                    // Time lines take their structure through the activity and use its designation
                    // with groups as label; they are the only kind that sets a billable quantity.
                    mStruktur                 = lZeitLeistung.TActivity.Struktur();
                    mArt                      = mStruktur.BezeichnungMitGruppen;
                    mMengeVerrechenbar        = lZeitLeistung.LDurationInvoiced;
                    break;

                case Leistungsart.Spesen:

                    TExpenseService lSpesenLeistung = (TExpenseService)pLeistung;
                   
                    mStruktur                 = lSpesenLeistung.TStructure;
                    mArt                      = lSpesenLeistung.Spesenart;
                    // The internal and external cost amounts are converted using the line's own
                    // currency, invoice and rounding rule.
                    mInterneKostenProLeistung = pRechner.Umrechnen(lSpesenLeistung.DecInternallyCosts, pLeistung.Währung, pLeistung.Rechnung, lRundungsregel);
                    mExterneKostenProLeistung = pRechner.Umrechnen(lSpesenLeistung.DecExternallyCosts, pLeistung.Währung, pLeistung.Rechnung, lRundungsregel);
                    break;

                case Leistungsart.Material:

                    TMaterialService lMaterialLeistung = (TMaterialService)pLeistung;

                    mStruktur                 = lMaterialLeistung.TStructure;
                    mArt                      = lMaterialLeistung.Materialart;
                    mInterneKostenProLeistung = pRechner.Umrechnen(lMaterialLeistung.DecInternallyCosts, pLeistung.Währung, pLeistung.Rechnung, lRundungsregel);
                    mExterneKostenProLeistung = pRechner.Umrechnen(lMaterialLeistung.DecExternallyCosts, pLeistung.Währung, pLeistung.Rechnung, lRundungsregel);
                    break;

                // Flat-rate, fee-task, fee and Akonto lines only supply a label text; structure,
                // costs and billable quantity stay null.
                case Leistungsart.Pauschale:
                    mArt                      = ((TLumpSum)pLeistung).StrText;
                    break;

                case Leistungsart.Honorarauftrag:
                    mArt                      = ((TFeeTask)pLeistung).StrText;
                    break;

                case Leistungsart.Honorar:
                    mArt                      = ((TFee)pLeistung).StrText;
                    break;

                case Leistungsart.Akonto:
                    mArt                      = ((TAccPayment)pLeistung).StrText;
                    break;

                default:
                    // Any kind not listed above stops construction, with the kind's name in the
                    // message.
                    throw new NotImplementedException("Unbekannte Leistungsart: " + pLeistung.ArtDerLeistung.ToString());
            }
        }

        /// <summary>
        /// Returns the object itself, typed as the class given to IBerichtDaten.
        /// </summary>
        public Leistung Instanz
        {
            get { return this; }
        }

        public long?                        StrukturID
        {
            // Casting to long? lets the conditional yield null when there is no structure.
            get                             { return Struktur == null ? null : (long?)Struktur.ID; }
        }

        public long?                        VaterStrukturID
        {
            // Null when there is no structure or it has no parent, so callers need not check both
            // levels.
            get                             { return Struktur == null || Struktur.TStructureParent == null ? null : (long?)Struktur.TStructureParent.ID; }
        }

        public TStructure                   VaterStruktur
        {
            get                             { return Struktur == null || Struktur.TStructureParent == null ? null : Struktur.TStructureParent; }
        }

        public TStructure                   Struktur
        {
            get                             { return mStruktur; }
        }

        public TEmployee                    Mitarbeiter
        {
            get                             { return mMitarbeiter; }
        }

        public int?                         MitarbeiterID
        {
            get                             { return mMitarbeiter == null ? null : (int?)mMitarbeiter.ID; }
        }

        public TActivity                    Tätigkeit
        {
            // The activity is read from the structure, not from the service, so it is null
            // whenever mStruktur is.
            get                             { return mStruktur == null ? null : mStruktur.TActivity; }
        }

        public long?                        TätigkeitsID
        {
            get                             { return Tätigkeit == null ? null : (long?)Tätigkeit.ID; }
        }

        public string                       Art
        {
            get                             { return mArt; }
            set                             { mArt = value; }
        }

        public string                       Tätigkeitsbezeichnung
        {
            // Falls back to the activity structure's designation with groups when no non-blank
            // label was set. A line from the second constructor never sets one, so it always shows
            // the activity's designation, or null when there is no activity.
            get                             { return string.IsNullOrWhiteSpace(mTätigkeitsbezeichnung) ? Tätigkeit == null ? null : Tätigkeit.Struktur().BezeichnungMitGruppen : mTätigkeitsbezeichnung; }
            set                             { mTätigkeitsbezeichnung = value; }
        }
             
        public DateTime                     Datum
        {
            get                             { return mDatum; }
            set                             { mDatum = value; }
        }

        public decimal                      Menge
        {
            get                             { return mMenge; }
            set                             { mMenge = value; }
        }
        
        public decimal?                     MengeVerrechenbar
        {
            get                             { return mMengeVerrechenbar; }
            set                             { mMengeVerrechenbar = value; }
        }

        public decimal?                     InterneKostenProLeistung
        {
            get                             { return mInterneKostenProLeistung; }
            set                             { mInterneKostenProLeistung = value; }
        }

        public decimal?                     ExterneKostenProLeistung
        {
            get                             { return mExterneKostenProLeistung; }
            set                             { mExterneKostenProLeistung = value; }
        }

        public decimal?                     Aufwand
        {
            get                             { return mAufwand; }
            set                             { mAufwand = value; }
        }

        public decimal?                     ErtragNetto
        {
            get                             { return mErtragNetto; }
            set                             { mErtragNetto = value; }
        }

        public decimal?                     ErtragBrutto
        {
            get                             { return mErtragBrutto; }
            set                             { mErtragBrutto = value; }
        }

        /// <summary>
        /// No setter: the kind is fixed at construction.
        /// </summary>
        public Leistungsart                 ArtDerLeistung
        {
            get                             { return mLeistungsart; }
        }

        public TProject                     Projekt
        {
            // Throws NotImplementedException instead of returning null when no structure is set,
            // for example for a flat-rate line from the second constructor.
            get                             { return mStruktur==null ? throw new NotImplementedException() : mStruktur.Projekt; }
        }
    }
}
