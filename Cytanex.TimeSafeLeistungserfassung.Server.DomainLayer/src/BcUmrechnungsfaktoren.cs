using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    ///     Dieses BC erzeugt und liefert Umrechnungsfaktoren.
    /// </summary>
    public class BcUmrechnungsfaktoren : IBcKomponente, IDisposable
    {
        #region K O N S T R U K T O R E N  &  D E S T R U K T O R E N

        /// <summary> Konstruktor. </summary>
        /// <param name="pKontext"> Ein Kontext sollte immer an ein Domainlayerobjekt übergeben werden. </param>
        public BcUmrechnungsfaktoren(IKontext pKontext) : this(pKontext, null)
        {
        }

        /// <summary> Konstruktor. </summary>
        /// <param name="pKontext"> Pflicht, wird weitergereicht auf alle verwendeten Business-Controller's. </param>
        /// <param name="pUmrechnungsfaktor"> Der Umrechnungsfaktor, auf dem diese Komponente arbeitet; darf null sein. </param>
        public BcUmrechnungsfaktoren(IKontext pKontext, TInvCurFactor pUmrechnungsfaktor)
        {
            mKontext = pKontext;
            mUmrechnungsfaktor = pUmrechnungsfaktor;
        }

        #endregion

        #region S T A T I S C H E  M E T H O D E N

        /// <summary> Liefert die via ID spezifizierten Umrechnungsfaktoren. </summary>
        /// <param name="pKontext"> Pflicht, wird weitergereicht auf alle verwendeten Business-Controller's. </param>
        /// <param name="pID"> Primärschlüssel der zu ladenden Umrechnungsfaktoren. </param>
        public static TInvCurFactor Liefere(IKontext pKontext, int pID)
        {
            var lUmrechnungsfaktoren = pKontext.Speicher.Liefere<TInvCurFactor>(pID);
            pKontext.Speicher.Aktualisiere(lUmrechnungsfaktoren);
            return lUmrechnungsfaktoren;
        }

        /// <summary> Liefert alle Umrechnungsfaktoren. </summary>
        /// <param name="pKontext"> Pflicht, wird weitergereicht auf alle verwendeten Business-Controller's. </param>
        public static List<TInvCurFactor> Liefere(IKontext pKontext)
        {
            // An empty criteria list means the search applies no filter.
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary> Liefert - abhängig vom übergebenen Filter - die gesuchten Umrechnungsfaktoren. </summary>
        /// <param name="pKontext"> Pflicht, wird weitergereicht auf alle verwendeten Business-Controller's. </param>
        /// <param name="pFilterkriterien"> Dynamischer Filter. </param>
        public static List<TInvCurFactor> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                // Suchabfragen gibt's (noch) nur für EF6x...
                return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheUmrechnungsfaktoren(pFilterkriterien);
            }
            catch (DatenbankException)
            {
                // Rethrown as is, so an already categorised error is not wrapped a second time.
                throw;
            }
            catch (Exception lException)
            {
                const DatenbankException.ExDetail lExDetail = DatenbankException.ExDetail.NichtKategorisiert;
                throw new DatenbankException(lExDetail, lException);
            }
        }

        /// <summary> Erzeugt die Umrechnungsfaktoren einer Rechnung neu, sofern Fremdwährungen beteiligt sein können. </summary>
        /// <param name="pKontext"> Pflicht, wird weitergereicht auf alle verwendeten Business-Controller's. </param>
        /// <param name="pRechnungViewModel"> Die Rechnung samt ihren Leistungen. </param>
        /// <param name="pPersistiere"> Gibt an, ob die erzeugten Umrechnungsfaktoren sofort zu persistieren sind. </param>
        public static List<TInvCurFactor> ErzeugeUmrechnungsfaktoren(IKontext pKontext, RechnungViewModel pRechnungViewModel, bool pPersistiere)
        {
            // Bestehende TC7-Umrechnungsfaktoren der Rechnung löschen...
            pRechnungViewModel.Rechnung.Umrechnungsfaktoren().Clear();

            // The invoice's factors are already cleared at this point, so every early return below
            // leaves the invoice with no factors at all.
            var lResult = new List<TInvCurFactor>();

            var lExistierendeWährungen = BcWährung.Liefere(pKontext);
            // With only one currency defined, nothing can be foreign, so no factors are needed.
            if (lExistierendeWährungen.Count == 1)
                // Kein TC7 nötig...
                return lResult;

            // Sind alle Lohnkosten in Stammwährung, dann kanns gut sein dass kein TC7 nötig ist...

            if (pRechnungViewModel.Rechnung.TMasterCurrency.Equals(pKontext.SystemEinstellungen.Stammwährung))
            {
                // Versuch anhand der Lohnkosten den Umrechnungsfaktor dennoch zu ergründen.
                // Es gibt allerdings die seltene Konstellation, wo Lohnkosten in Fremdwährung gebucht wurden,
                // und der das Objekt beliefernde ERP nicht umrechnen konnte weil der umrechnungsfaktor TC6TAB.EURO=0 (weil das Fremdobjekt in EUR ist).

                var lWährungen = pRechnungViewModel.Leistungen.Select(lLeistung => lLeistung.Währung).Distinct().ToList();
                // This check runs only when the invoice is in the home currency. An invoice in
                // another currency always gets factors once more than one currency exists. Two or
                // more distinct service currencies fall through and create factors.
                switch (lWährungen.Count)
                {
                    // An invoice without services needs no factors.
                    case 0:
                        return lResult;
                    case 1:
                        if (lWährungen[0].Equals(pKontext.SystemEinstellungen.Stammwährung))
                            // Kein TC7 nötig...
                            return lResult;
                        break;
                }
            }

            // One factor per existing currency, home currency included, not just for the
            // currencies used by the services. With three currencies defined, three factors are
            // created.
            foreach (var lWährung in lExistierendeWährungen)
            {
                var lU = Erzeuge(pKontext, pRechnungViewModel.Rechnung, lWährung, pPersistiere);
                lResult.Add(lU);
            }

            return lResult;
        }

        /// <summary> Erzeugt einen Umrechnungsfaktor für eine Währung und fügt ihn den Umrechnungsfaktoren der Rechnung hinzu. </summary>
        /// <param name="pKontext"> Pflicht, wird weitergereicht auf alle verwendeten Business-Controller's. </param>
        /// <param name="pRechnung"> Die Rechnung, zu der der Umrechnungsfaktor gehört. </param>
        /// <param name="pWährung"> Die Währung, deren Faktor übernommen wird. </param>
        /// <param name="pPersistiere"> Gibt an, ob der Umrechnungsfaktor sofort zu persistieren ist. </param>
        public static TInvCurFactor Erzeuge(IKontext pKontext, TInvoice pRechnung, TMasterCurrency pWährung, bool pPersistiere)
        {
            try
            {
                var lUmrechnungsfaktor = new TInvCurFactor();

                // The factor is added to the store before its properties are set. Without
                // pPersistiere it is only attached to the invoice's collection.
                if (pPersistiere)
                {
                    pKontext.Speicher.FügeHinzu(lUmrechnungsfaktor);
                }

                lUmrechnungsfaktor.TInvoice = pRechnung;
                lUmrechnungsfaktor.TMasterCurrency = pWährung;

                // Takes the factor the currency has at the moment of creation.
                lUmrechnungsfaktor.DecFactor = pWährung.DecFactor;

                pRechnung.Umrechnungsfaktoren().Add(lUmrechnungsfaktor);

                return lUmrechnungsfaktor;
            }
            catch (DatenbankException)
            {
                // Rethrown as is, so an already categorised error is not wrapped a second time.
                throw;
            }
            catch (Exception lException)
            {
                const DatenbankException.ExDetail lExDetail = DatenbankException.ExDetail.DatenSpeichern;
                throw new DatenbankException(lExDetail, lException);
            }
        }

        #endregion 

        #region M E M B E R

        private IKontext mKontext;
        private TInvCurFactor mUmrechnungsfaktor;

        #endregion

        #region P U B L I C  |  I B C K O M P O N E N T E

        /// <summary>
        /// Umrechnungsfaktoren haben keine Regeln beim Speichern und Löschen.
        /// </summary>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        }

        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
        }

        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
        }

        public void Dispose()
        {
            // Only the factor reference is dropped here; the context passed in is not disposed.
            mUmrechnungsfaktor = null;
        }

        #endregion
    }
}
