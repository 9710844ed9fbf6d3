/*
 * Manages currency records (TMasterCurrency): reading by ID, exact name or filter, sorting,
 * creating, validating and deleting, all through the context's Speicher. Every list read goes
 * through one filtered search on the EF6 store, and the uniqueness and usage checks reuse that
 * search and other components' Liefere methods. The IBcKomponente hooks clean up a record before
 * saving and require change rights, a non-blank unique name, a positive factor and a set date.
 * Deletion is refused for the base currency and for any currency still referenced.
 */
using System;
using System.Collections.Generic;

using System.Data.Entity;
using System.Linq;


namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Daten;
    using Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

    public class BcWährung : IBcKomponente
    {
        private IKontext mKontext;

        public BcWährung(IKontext pKontext)
        {
            this.mKontext = pKontext;
        }

        public static TMasterCurrency Liefere(IKontext pKontext, int pID)
        {
            TMasterCurrency rec_Währung = pKontext.Speicher.Liefere<TMasterCurrency>(pID);
            pKontext.Speicher.Aktualisiere(rec_Währung);

            return rec_Währung;
        }

        /// <summary>
        /// Builds a BezeichnungExakt criterion and runs the general filtered search, so an empty
        /// result means no currency has exactly this name.
        /// </summary>
        public static List<TMasterCurrency> Liefere(IKontext pKontext, string pBezeichnung)
        {
            Filterkriterien fkh = Filterkriterien.LeereListe;
            fkh.FügeHinzu(FilterkriteriumArt.BezeichnungExakt, pBezeichnung);

            return Liefere(pKontext, fkh);
        }

        public static List<TMasterCurrency> Liefere(IKontext pKontext)
        {
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }
        /// <summary>
        /// Any exception raised while searching is rethrown as a DatenbankException with the 10802
        /// read-error detail.
        /// </summary>
        public static List<TMasterCurrency> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheWährungen(pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.Cytanex_TimeSafe_10802_Lesefehler, ex);
            }
        }

        public static List<TMasterCurrency> Sortiere(List<TMasterCurrency> pWährungen)
        {
            return Sortiere(pWährungen, null);
        }

        /// <summary>
        /// Sorts in place and returns the same list. A null comparer means DefaultComparer, which
        /// uses culture-sensitive string.CompareTo on StrCurrency.
        /// </summary>
        public static List<TMasterCurrency> Sortiere(List<TMasterCurrency> pWährungen, IComparer<TMasterCurrency> pComparer)
        {
            pComparer = pComparer ?? new DefaultComparer();

            pWährungen.Sort(pComparer);

            return pWährungen;
        }

        public class DefaultComparer : IComparer<TMasterCurrency>
        {
            public int Compare(TMasterCurrency x, TMasterCurrency y)
            {
                return
                    x.StrCurrency.CompareTo(y.StrCurrency);
            }
        }

        #region IBcKomponente
        /// <summary>
        /// A blank or whitespace-only StrDebtorAccountNo, for example "  ", is stored as null;
        /// other values are left as they are.
        /// </summary>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
            TMasterCurrency rec_Währung = pObjekt as TMasterCurrency;

            if (rec_Währung == null) { return; }

            if (string.IsNullOrWhiteSpace(rec_Währung.StrDebtorAccountNo))
            {
                rec_Währung.StrDebtorAccountNo = null;
            }
        }


        /// <summary>
        /// Checks run in this order and stop at the first failure: change rights, non-blank name,
        /// unique name, factor, date. The blank test must come first, because
        /// IstBezeichnungEindeutig treats an empty name as unique.
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TMasterCurrency rec_Währung = pObjekt as TMasterCurrency;

            if (rec_Währung == null) { return; }

            if (!this.mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern)
            {
                throw new WährungException(WährungException.ExDetail.Cytanex_TimeSafe_10801_KeineStammdatenZugriff);
            }

            if (string.IsNullOrWhiteSpace(rec_Währung.StrCurrency))
            {
                throw new WährungException(WährungException.ExDetail.Cytanex_TimeSafe_10802_BezeichnungLeer);
            }

            if (!BcWährung.IstBezeichnungEindeutig(this.mKontext, rec_Währung))
            {
                throw new WährungException(WährungException.ExDetail.Cytanex_TimeSafe_10803_BezeichnungNichtEindeutig);
            }

            // The negated comparison rejects zero and negative factors: 0 and -1.5 throw, while
            // 1.25 passes.
            if (!(rec_Währung.DecFactor > 0M)) // größer null
            {
                throw new WährungException(WährungException.ExDetail.Cytanex_TimeSafe_10804_KursExisitiertNicht);
            }

            // DateTime.MinValue is the default of an unset DateTime. Erzeuge sets today's date, so
            // only a date that was cleared or never set fails here.
            if (rec_Währung.DtValidAt == DateTime.MinValue)
            {
                throw new WährungException(WährungException.ExDetail.Cytanex_TimeSafe_10802_DatumLeer);
            }
        }

        /// <summary>
        /// A null record or empty name returns true. For a record already in the store, its own ID
        /// is added as an Objekt criterion; a new record gets none. The name is unique only when
        /// the search finds nothing.
        /// </summary>
        public static bool IstBezeichnungEindeutig(IKontext pKontext, TMasterCurrency pWährung)
        {
            if ((pWährung == null) || (String.IsNullOrEmpty(pWährung.StrCurrency)))
                return true;

            Filterkriterien fkh = Filterkriterien.LeereListe;
            fkh.FügeHinzu(FilterkriteriumArt.BezeichnungExakt, pWährung.StrCurrency);
            if (pKontext.Speicher.IstNeu(pWährung) == false)
                fkh.FügeHinzu(FilterkriteriumArt.Objekt, pWährung.ID);


            return (BcWährung.Liefere(pKontext, fkh).Count == 0);
        }
        /// <summary>
        /// The base-currency check runs before the usage check, which is also true for the base
        /// currency, so that case reports the more specific error.
        /// </summary>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            TMasterCurrency rec_Währung = pObjekt as TMasterCurrency;

            if (rec_Währung == null) { return; }

            if (!this.mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
            {
                throw new WährungException(WährungException.ExDetail.Cytanex_TimeSafe_10802_KeineStammdatenZugriff);
            }

            if (IstStammwährung(this.mKontext, rec_Währung))
            {
                throw new WährungException(WährungException.ExDetail.Cytanex_TimeSafe_10804_StammwährungKannNichtGelöschtWerden);
            }

            if (IstWährungInVerwendung(this.mKontext, rec_Währung))
            {
                throw new WährungException(WährungException.ExDetail.Cytanex_TimeSafe_10805_IstInVerwendung);
            }
        }
        #endregion

        private static bool IstStammwährung(IKontext pKontext, TMasterCurrency pWährung)
        {
            if (pWährung == null)
            {
                return false;
            }

            if (pWährung.ID == pKontext.SystemEinstellungen.StammwährungID)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A null currency is unused, and the base currency is always used. Otherwise one criterion
        /// list holding this currency ID is passed to each dependent search in turn, returning true
        /// at the first hit. Fees and fee tasks are both fetched before they are tested together.
        /// </summary>
        public static bool IstWährungInVerwendung(IKontext pKontext, TMasterCurrency pWährung)
        {
            if (pWährung == null)
            {
                return false;
            }

            if (BcWährung.IstStammwährung(pKontext, pWährung))
            {
                return true;
            }

            Filterkriterien fkh = Filterkriterien.LeereListe;
            fkh.FügeHinzu(FilterkriteriumArt.Währung, pWährung.ID);

            if (BcAkontoeintrag.Liefere(pKontext, fkh).Any()) { return true; }
            if (BcTätigkeitStammdaten.Liefere(pKontext, fkh).Any()) { return true; }
            if (BcMaterialart.Liefere(pKontext, fkh).Any()) { return true; }
            if (BcSpesenart.Liefere(pKontext, fkh).Any()) { return true; }
            if (BcProjekt.Liefere(pKontext, fkh).Any()) { return true; }
            if (BcPauschale.Liefere(pKontext, fkh).Any()) { return true; }
            List<TFee> honorare = BcHonorar.Liefere(pKontext, fkh);
            List<TFeeTask> honoraraufträge = BcHonorarauftrag.Liefere(pKontext, fkh);
            if (honorare.Count > 0 || honoraraufträge.Count > 0) { return true; }

            if (BcRechnung.Liefere(pKontext, fkh).Any()) { return true; }
            if (BcUmrechnungsfaktoren.Liefere(pKontext, fkh).Any()) { return true; }
            if (BcZeiteintrag.Liefere(pKontext, fkh).Any()) { return true; }
            if (BcSpeseneintrag.Liefere(pKontext, fkh).Any()) { return true; }
            if (BcMaterialeintrag.Liefere(pKontext, fkh).Any()) { return true; }

            return false;
        }



        /// <summary>
        /// Rule exceptions and database exceptions from the usage searches pass through unchanged.
        /// Any other exception is wrapped with the 10802 delete-error detail.
        /// </summary>
        public static void Lösche(IKontext pKontext, TMasterCurrency pWährung)
        {
            try
            {
                BcWährung bc_Währung = new BcWährung(pKontext);
                bc_Währung.PrüfeRegelnLöschen(pWährung);

                pKontext.Speicher.Entferne(pWährung);
            }
            catch (WährungException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.Cytanex_TimeSafe_10802_Löschfehler, ex);
            }
        }


        /// <summary>
        /// DtValidAt starts at today, so a new currency passes the date rule; its name and factor
        /// must still be set before saving.
        /// </summary>
        public static TMasterCurrency Erzeuge(IKontext pKontext)
        {
            try
            {
                TMasterCurrency neu = pKontext.Speicher.FügeHinzu<TMasterCurrency>();

                neu.DtValidAt = DateTime.Today;

                return neu;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.Cytanex_TimeSafe_10801_Erstellung, ex);
            }
        }
    }
}
