/*
 * Wraps one ESR payment line for display in an import list, matches it to an invoice and rates the
 * match as Ok, Warnung or Fehler with a remark text. ErzeugeListe loads the bank connections once
 * and skips total records. For each remaining line it derives a customer identification from the
 * line's bank connection and constructs a view model. The constructor runs BestimmeRechnung at
 * once, which fills mRechnung, mFehlerZustand and mBemerkungen. Afterwards callers can overwrite
 * state and remark through Fehlerzustand, Bemerkungen or SetzeBemerkungen. Invoice-based
 * properties return empty or null when no invoice was found, while the ESR-line properties always
 * read straight from the line.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.ViewModels
{
    public class ESRImportViewModel
    {
        public enum FehlerZustandWert
        {
            Ok = 0,
            Warnung = 1,
            Fehler = 2
        }

        private IKontext mKontext;
        private IESRZeile mESRZeile;
        private TInvoice mRechnung;
        private FehlerZustandWert mFehlerZustand;
        private string mBemerkungen;

        public ESRImportViewModel(IKontext pKontext, IESRZeile pESRZeile, string pKundenidentifikationBankZuESRZahlung)
        {
            mKontext = pKontext;
            mESRZeile = pESRZeile;

            // Must run before the switch, because it is what sets mFehlerZustand; before it runs,
            // the field holds its default Ok (0).
            BestimmeRechnung(pKundenidentifikationBankZuESRZahlung);

            switch (mFehlerZustand)
            {
                case FehlerZustandWert.Ok:
                case FehlerZustandWert.Warnung:
                    break;
                case FehlerZustandWert.Fehler:
                    // Appends to the remark that BestimmeRechnung wrote instead of replacing it,
                    // so the reason for the failure stays visible.
                    mBemerkungen += Environment.NewLine + Strings.ESRGutschriftNichtEingelesen;
                    break;
            }
        }

        /// <summary>
        /// Runs its checks in a fixed order and stops at the first that applies: usable invoice
        /// number in the reference, invoice exists, invoice not yet paid, then payment amount
        /// against the open amount. Example with an open amount of 100: a payment of 120 gives
        /// Warnung, 80 gives Ok with a partial-payment remark showing 20, and exactly 100 gives Ok.
        /// </summary>
        internal void BestimmeRechnung(string pKundenidentifikationBank)
        {
            try
            {
                var lRechnungsNr = BcZahlungen.BestimmeRechnungsNr(mESRZeile, pKundenidentifikationBank);

                if (lRechnungsNr != null)
                {
                    // The cast is reached only after the null check above, so the nullable invoice
                    // number has a value here.
                    mRechnung = BcRechnung.LiefereRechnungÜberRechnungsNr(mKontext, (int)lRechnungsNr);
                }
                else
                {
                    mFehlerZustand = FehlerZustandWert.Fehler;
                    mBemerkungen = Strings.ESRBemerkungKeineGültigeRechnungsNrInReferenznummer;
                    return;
                }

                // The lookup returns null when no invoice carries this number; the number is then
                // put into the remark.
                if (mRechnung == null)
                {
                    mFehlerZustand = FehlerZustandWert.Fehler;
                    mBemerkungen = string.Format(Strings.ESRBemerkungRechnungNichtGefunden, lRechnungsNr);
                    return;
                }

                if (new BcRechnung(mKontext, mRechnung).IstBezahlt)
                {
                    mFehlerZustand = FehlerZustandWert.Fehler;
                    mBemerkungen = Strings.ESRBemerkungBereitsBezahlt;
                    return;
                }

                // An overpayment is only a Warnung, so the status image still shows the ok icon
                // for it.
                if (mESRZeile.Betrag > mRechnung._Offen)
                {
                    mFehlerZustand = FehlerZustandWert.Warnung;
                    mBemerkungen = Strings.ESRBemerkungZuGrosseGutschrift;
                    return;
                }

                // An underpayment stays Ok; the remark names the remaining open amount, formatted
                // in the invoice currency.
                if (mESRZeile.Betrag < mRechnung._Offen)
                {
                    mFehlerZustand = FehlerZustandWert.Ok;
                    mBemerkungen = string.Format(Strings.ESRBemerkungNurTeilzahlung, KonvertierFunktionen.FormatiereDezimalWert(mRechnung._Offen - mESRZeile.Betrag, mRechnung.TMasterCurrency.StrCurrency));
                    return;
                }

                mFehlerZustand = FehlerZustandWert.Ok;
                mBemerkungen = Strings.ESRBemerkungZahlungOk;
            }
            catch (Exception lException)
            {
                // Any exception turns the line into Fehler. A ZahlungException supplies its own
                // Meldung; otherwise the inner exception's message is used if there is one, else
                // the exception's own message.
                mFehlerZustand = FehlerZustandWert.Fehler;

                if (lException is ZahlungException)
                {
                    mBemerkungen = (lException as ZahlungException).Meldung;
                }
                else if (lException.InnerException == null)
                {
                    mBemerkungen = lException.Message;
                }
                else
                {
                    mBemerkungen = lException.InnerException.Message;
                }
            }
        }

        public TInvoice Rechnung
        {
            get => mRechnung;
        }

        /// <summary>
        /// Ok and Warnung share the ok icon; only Fehler shows the delete icon. A value outside the
        /// enum, which the public setter allows, throws.
        /// </summary>
        public Image _EinleseStatusBild
        {
            get
            {
                switch (mFehlerZustand)
                {
                    case FehlerZustandWert.Ok:
                    case FehlerZustandWert.Warnung:
                        return Properties.Resources.ok_16;

                    case FehlerZustandWert.Fehler:
                        return Properties.Resources.löschen_16;

                    default:
                        throw new InvalidOperationException();
                }
            }
        }
        public decimal ESREinzahlung
        {
            get => mESRZeile.Betrag;
        }
        public DateTime? ESRDatum
        {
            get => mESRZeile.AufgabeDatum;
        }

        public DateTime ESRGutschriftDatum
        {
            get => mESRZeile.BuchungsDatum;
        }

        public string Referenznummer
        {
            get
            {
                return mESRZeile.ReferenzNummer;
            }
        }
        /// <summary>
        /// Returns an empty string when no invoice was found, whereas the other invoice-based
        /// properties below return null.
        /// </summary>
        public string Rechnungsnummer
        {
            get
            {
                if (mRechnung == null)
                {
                    return string.Empty;
                }

                return mRechnung.LInvoiceNo.ToString();
            }
        }
        public decimal? OffenerBetrag
        {
            get
            {
                if (mRechnung == null)
                {
                    return null;
                }

                return mRechnung._Offen;
            }
        }
        public string Kunde
        {
            get
            {
                if (mRechnung == null)
                {
                    return null;
                }

                return mRechnung.Kunde.KundenName;
            }
        }
        public string Projekt
        {
            get
            {
                if (mRechnung == null)
                {
                    return null;
                }

                return mRechnung.TProject.Name;
            }
        }
        public DateTime? Fälligkeit
        {
            get
            {
                if (mRechnung == null)
                {
                    return null;
                }

                return mRechnung._FälligAm;
            }
        }

        public FehlerZustandWert Fehlerzustand
        {
            get => mFehlerZustand;
            set
            {
                mFehlerZustand = value;
            }
        }

        public string Bemerkungen
        {
            get => mBemerkungen;
            set
            {
                mBemerkungen = value;
            }
        }

        /// <summary>
        /// Sets remark and state together; unlike the constructor, it does not append the
        /// not-imported text for Fehler.
        /// </summary>
        public void SetzeBemerkungen(string pBemerkungen, FehlerZustandWert pFehlerZustand)
        {
            mBemerkungen = pBemerkungen;
            mFehlerZustand = pFehlerZustand;
        }

        public string TransaktionsID
        {
            get
            {
                return mESRZeile.TransaktionsID;
            }
        }

        public string BetragsWährung
        {
            get
            {
                return mESRZeile.Währungssymbol;
            }
        }

        public string Zahlungspflichtiger
        {
            get
            {
                return mESRZeile.Zahlungspflichtiger;
            }
        }

        public string ZahlungspflichtigerName
        {
            get
            {
                return mESRZeile.ZahlungspflichtigerName;
            }
        }

        public string ZahlungspflichtigerAdresse
        {
            get
            {
                return mESRZeile.ZahlungspflichtigerAdresse;
            }
        }

        /// <summary>
        /// Bank connections are loaded once for the whole list, not once per line; total records
        /// are dropped and the order of the remaining lines is kept.
        /// </summary>
        internal static List<ESRImportViewModel> ErzeugeListe(IKontext pKontext, List<IESRZeile> pESRZeile)
        {
            List<Bankverbindung> lBankverbindungen = BcBankverbindung.Liefere(pKontext);

            return pESRZeile.Where(lESRZeile => !lESRZeile.IstTotalRecord).Select(lESRZeile => new ESRImportViewModel(pKontext, lESRZeile, BestimmeKundenidentifikation(lBankverbindungen, lESRZeile))).ToList();
        }

        /// <summary>
        /// First picks the line's bank connection from the preloaded list, then derives the
        /// customer identification from that connection.
        /// </summary>
        private static string BestimmeKundenidentifikation(List<Bankverbindung> pBankverbindungen, IESRZeile pESRZeile)
        {
            return BcBankverbindung.BestimmeKundenidentifikation(BcZahlungen.BestimmeBankverbindung(pBankverbindungen, pESRZeile));
        }
    }
}
