/*
 * Holds the web form state for one expense entry (TExpenseService) and moves data between the form
 * and that entity. BestimmeSpeseneintrag loads a saved entry by SpeseneintragID, or creates one
 * for SpesenartID under the structure entry stored in the session, and rejects it without read
 * access. ÜbernehmeDatenAusSpeseneintrag fills formatted strings and derives the locks from the
 * access controller, the invoice and internal settlement state, the not-for-invoice flag and the
 * project status. ÜbernehmeDatenInSpeseneintrag parses posted values back, recording problems in
 * Fehler, and finishes by calling the outward copy so the form shows the updated entity.
 * InitialisiereNeuenSpeseneintrag fills defaults for new entries, including a suggested quantity
 * from the business layer.
 */
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Client.UI.Web.Models
{
    public class VMSpeseneintrag : VMBasis
    {
        /// <summary>
        /// True when the billable-amount input must not be edited; set in
        /// ÜbernehmeDatenAusSpeseneintrag and combined with the override flag again in
        /// DauerVerrReadOnly.
        /// </summary>
        public bool _ABetragReadOnly;

        /// <summary>
        /// New while SpeseneintragID is null; stored IDs of zero or less are mapped to null, so
        /// such entities also count as new.
        /// </summary>
        internal bool EintragIstNeu => !SpeseneintragID.HasValue;

        /// <summary>
        /// Warnhinweis, der dem Kunden angezeigt wird.
        /// </summary>
        public string ProjektWarnhinweis { get; private set; }

        public bool ProjektWarnhinweisUnsichtbar => string.IsNullOrWhiteSpace(ProjektWarnhinweis);

        /// <summary>
        /// Set only by ÜbernehmeDatenInSpeseneintrag; an empty string counts as no error.
        /// </summary>
        internal bool FehlerVorhanden => !string.IsNullOrEmpty(Fehler);

        /// <summary>
        ///     In der Session gespeichert.
        /// </summary>
        public int? StrukturID
        {
            // Backed by the session, so the structure chosen in one request is still available
            // when BestimmeSpeseneintrag creates an entry in a later one.
            get => SessionDaten.MeineSession.StrukturID;
            set => SessionDaten.MeineSession.StrukturID = value;
        }

        public string Fehler { get; set; }
        public int? SpesenartID { get; set; }
        public int? SpeseneintragID { get; set; }
        public string Spesenart { get; set; }
        public string Projekt { get; set; }
        public DateTime? Datum { get; set; }
        public string WährungID { get; set; }
        /// <summary>
        /// Backing flag for the override checkbox; bound through AnderenBetragVerrechnenChecked.
        /// </summary>
        private bool _AnderenBetragVerrechnen { get; set; }

        public string AnderenBetragVerrechnenChecked
        {
            get => Extenders._WertFürHTMLChecked(_AnderenBetragVerrechnen);
            set => _AnderenBetragVerrechnen = Extenders._WertAusHTMLCheckboxWert(value);
        }

        public string Menge { get; set; }
        public string InterneKosten { get; set; }
        public string ExterneKosten { get; set; }
        public string BetragVerr { get; set; }
        /// <summary>
        /// E.g. a locked checkbox, or an override that is off, both make the amount input
        /// read-only.
        /// </summary>
        public string DauerVerrReadOnly => Extenders._WertFürHTMLInputReadonly(_ABetragReadOnly || !_AnderenBetragVerrechnen);
        public string ExternerText { get; set; }
        public string InternerText { get; set; }
        public bool DatumReadOnly { get; set; }
        public bool WährungReadOnly { get; set; }
        public bool LöschKnopfSichtbar { get; set; }
        public bool SpeichernKnopfSichtbar { get; set; }
        public bool InternerTextReadOnly { get; set; }
        public bool ExternerTextReadOnly { get; set; }
        public bool MengeReadOnly { get; private set; }
        public bool BetragReadOnly { get; set; }
        public bool AndererBetragSichtbar { get; set; }
        public bool _ABetragCheckBoxReadOnly { get; set; }
        /// <summary>
        /// Internal settlement date, taken directly from DtCleared; VerrechnetAm holds the invoice
        /// date instead.
        /// </summary>
        public DateTime? AbgerechnetAm { get; set; }
        public DateTime? VerrechnetAm { get; set; }
        public bool InterneKostenReadOnly { get; private set; }
        public bool ExterneKostenReadOnly { get; private set; }
        public string Betrag { get; set; }

        /// <summary>
        /// Liefert eine Liste von Vorlagetexten, die für diese View sichtbar sind.
        /// </summary>
        public List<string> VorlageTexte()
        {
            // Runs the lookups as the request's Windows identity; a null identity outside a
            // request makes the using dispose nothing.
            using (HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (var lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    // Templates are loaded for the expense entity code.
                    var lTexte = BcTextvorlage.Liefere(lKontext, EntitätsCode.Spesen);
                    // Throws when neither ID is set or read access is denied, so the template list
                    // cannot be built for an unresolvable entry.
                    var lSpeseneintrag = BestimmeSpeseneintrag(lKontext);
                    var lProjektSprache = lSpeseneintrag?.TProject;
                    var lSprache = BcTextvorlage.ErmittleSprache(lKontext.AngemeldeterBenutzer, lProjektSprache);
                    var lGebildeteTexte = BcTextvorlage.BildeTexte(lTexte, lSprache);
                    // Sorted alphabetically with the default string comparer.
                    return lGebildeteTexte.OrderBy(lText => lText).ToList();
                }
            }
        }

        public VMSpeseneintrag(string pTitel = null) : base(pTitel)
        {
        }

        /// <summary>
        /// ruft den parameterlosen Konstruktor in der Basisklasse auf
        /// </summary>
        public VMSpeseneintrag()
        {
        }

        /// <summary>
        /// Returns the saved entry for SpeseneintragID if set, otherwise a new unsaved entry of
        /// type SpesenartID; with neither ID it throws ArgumentNullException.
        /// </summary>
        public TExpenseService BestimmeSpeseneintrag(IKontext pKontext)
        {
            TExpenseService lSpeseneintrag;
            if (SpeseneintragID.HasValue)
            {
                lSpeseneintrag = BcSpeseneintrag.Liefere(pKontext, SpeseneintragID.Value);
            }
            else if (SpesenartID.HasValue)
            {
                var lSpesenart = BcSpesenart.Liefere(pKontext, SpesenartID.Value);
                // Needs StrukturID in the session; .Value throws InvalidOperationException when it
                // is null.
                var lStruktureintrag = BcProjekt.LiefereStruktureintrag(pKontext, StrukturID.Value);
                // Project structure entries get the new entry attached to their project object;
                // other structure entries are passed directly.
                if (lStruktureintrag.IstProjekt)
                {
                    lSpeseneintrag = BcSpeseneintrag.Erzeuge(pKontext, lStruktureintrag.Projekt);
                }
                else
                {
                    BcProjekt.LiefereStruktureintrag(pKontext, StrukturID.Value);
                    lSpeseneintrag = BcSpeseneintrag.Erzeuge(pKontext, lStruktureintrag);
                }
                // The expense type must be set here because defaults and the external-cost lock
                // read it later.
                lSpeseneintrag.TMasterExpense = lSpesenart;
            }
            else
            {
                throw new ArgumentNullException(Ress.KeineIdAngegeben);
            }

            // Applies to loaded and newly created entries alike; without read rights a
            // SpeseneintragException is thrown.
            var lZugriffscontroller = BestimmeZugriffscontroller(lSpeseneintrag, pKontext);
            if (!lZugriffscontroller.Lesen)
            {
                throw new SpeseneintragException(SpeseneintragException.ExDetail.KeinZugriff);
            }

            return lSpeseneintrag;
        }

        /// <param name="pSpeseneintrag">ermittelter Speseneintrag</param>
        /// <param name="pKontext">zu verwendender Kontext</param>
        /// <returns>Liefert den für die Anwendung optimierten Zugriffscontroller für das übergebene Objekt zurück.</returns>
        internal IZugriffsControllerLeistungen BestimmeZugriffscontroller(TExpenseService pSpeseneintrag, IKontext pKontext)
        {
            // The cast throws if the controller returned for this entry does not implement
            // IZugriffsControllerLeistungen.
            return (IZugriffsControllerLeistungen)pKontext.AngemeldeterBenutzer.LiefereZugriffsController(pSpeseneintrag);
        }

        /// <summary>
        /// Daten aus geladener Leistung entnehmen und in View Model aufnehmen
        /// </summary>
        /// <param name="pSpeseneintrag">zu verwendender Speseneintrag</param>
        /// <param name="pKontext">zu verwendender Kontext</param>
        internal void ÜbernehmeDatenAusSpeseneintrag(TExpenseService pSpeseneintrag, IKontext pKontext)
        {
            var lZugriffscontroller = BestimmeZugriffscontroller(pSpeseneintrag, pKontext);
            // E.g. ID 0 becomes null, so EintragIstNeu is true and deletion is not offered.
            SpeseneintragID = pSpeseneintrag.LExpenseServiceID <= 0 ? (int?)null : pSpeseneintrag.LExpenseServiceID;
            Spesenart = pSpeseneintrag.TMasterExpense.StrDesignation;
            SpesenartID = pSpeseneintrag.TMasterExpense.LMasterExpenseID;
            Projekt = $"{pSpeseneintrag._KundenName} - {pSpeseneintrag._ProjektbezeichnungMitGruppen}";
            StrukturID = pSpeseneintrag.TStructure.LStructureID;
            Datum = pSpeseneintrag.Datum;
            Menge = pSpeseneintrag._MengeFormatiert;
            InterneKosten = pSpeseneintrag._InterneKostenFormatiert;
            ExterneKosten = pSpeseneintrag._ExterneKostenFormatiert;
            WährungID = pSpeseneintrag.TMasterCurrency.ID.ToString();
            BetragVerr = pSpeseneintrag._BetragVerrechenbarFormatiert;
            Betrag = pSpeseneintrag._ErtragFormatiert;
            ExternerText = pSpeseneintrag.ExternerText;
            InternerText = pSpeseneintrag.InternerText;
            AbgerechnetAm = pSpeseneintrag.DtCleared;
            // Only invoiced entries carry an invoice date.
            VerrechnetAm = pSpeseneintrag.IstVerrechnet ? pSpeseneintrag.TInvoice.DtPerDate : (DateTime?)null;

            var lProjektstatusAbgeschlossen = pSpeseneintrag.TProject.Status.ID == (int)ProjektStatus.Konstanten.Abgeschlossen;

            // The override is on when the entry says so, when the expense is not for invoicing, or
            // when the project is closed; e.g. BForInvoice false with the flag off and the project
            // open still yields true.
            _AnderenBetragVerrechnen = (pSpeseneintrag._AnderenBetragVerrechnen | !pSpeseneintrag.BForInvoice) | lProjektstatusAbgeschlossen;

            // The checkbox is locked if any of these holds: no right to change overrides, not for
            // invoicing, invoiced, internally settled, or project closed.
            _ABetragCheckBoxReadOnly = (!lZugriffscontroller.ÄndernLeistungenÜbersteuern | !pSpeseneintrag.BForInvoice | pSpeseneintrag.IstVerrechnet | pSpeseneintrag.IstInternAbgerechnet) | lProjektstatusAbgeschlossen;

            // Visibility depends only on the read right for overrides.
            AndererBetragSichtbar = lZugriffscontroller.LesenLeistungenÜbersteuern;

            // A closed project already locks the checkbox above, so it locks the amount through
            // that term.
            _ABetragReadOnly = _ABetragCheckBoxReadOnly | !_AnderenBetragVerrechnen;
            // Either invoicing or internal settlement freezes date, quantity, currency and
            // external text.
            DatumReadOnly = pSpeseneintrag.IstVerrechnet | pSpeseneintrag.IstInternAbgerechnet;
            MengeReadOnly = DatumReadOnly;
            WährungReadOnly = DatumReadOnly;
            // Internal costs depend only on the right to change internal costs, not on invoice
            // state; the controller must also implement IZugriffsControllerInterneDaten, otherwise
            // the cast throws.
            InterneKostenReadOnly = !((IZugriffsControllerInterneDaten)lZugriffscontroller).ÄndernInterneKosten;
            // A preset external cost on the expense type locks the field, as does a frozen entry.
            ExterneKostenReadOnly = DatumReadOnly || pSpeseneintrag.TMasterExpense.DecExternallyCosts.HasValue;
            // Deletion is offered only for saved entries that are neither invoiced nor internally
            // settled.
            LöschKnopfSichtbar = !pSpeseneintrag.IstVerrechnet && !EintragIstNeu && !pSpeseneintrag.IstInternAbgerechnet;
            SpeichernKnopfSichtbar = true;
            ExternerTextReadOnly = DatumReadOnly;
            InternerTextReadOnly = false;
            BetragReadOnly = true;
            ProjektWarnhinweis = pSpeseneintrag.Projekt.Warnhinweis;
        }

        /// <summary>
        /// Der Speseneintrag wird für das neue Speichern vorbereitet.
        /// </summary>
        /// <param name="pSpeseneintrag">ermittelter Speseneintrag</param>
        internal void InitialisiereNeuenSpeseneintrag(TExpenseService pSpeseneintrag, IKontext pKontext)
        {
            if (EintragIstNeu)
            {
                // The session's LeistungenDatum must be set, otherwise .Value throws.
                pSpeseneintrag.DtDate = SessionDaten.MeineSession.LeistungenDatum.Value;
                pSpeseneintrag.TMasterCurrency = pSpeseneintrag.TMasterExpense.TMasterCurrency;
                pSpeseneintrag.DecInternallyCosts = pSpeseneintrag.TMasterExpense.DecInternallyCosts;
                pSpeseneintrag.DecExternallyCosts = pSpeseneintrag.TMasterExpense.DecExternallyCosts;
                // Runs after the type's costs are copied onto the entry, and fills the quantity
                // with the business layer's suggestion for this entry.
                pSpeseneintrag._Menge = BcSpeseneintrag.LiefereMengenvorschlagZuEinemSpeseneintrag(pKontext, pSpeseneintrag);
            }
        }

        /// <summary>
        /// Ausgefüllten Speseneintrag auslesen und dessen Daten prüfen
        /// </summary>
        /// <param name="pSpeseneintrag">ausgefüllter Speseneintrag</param>
        /// <param name="pKontext">zu verwendender Kontext</param>
        internal void ÜbernehmeDatenInSpeseneintrag(TExpenseService pSpeseneintrag, IKontext pKontext)
        {
            // A missing date leaves the entity's date unchanged and records the error.
            if (Datum.HasValue)
            {
                pSpeseneintrag.DtDate = Datum.Value;
            }
            else
            {
                Fehler = Ress.DatumUngültig;
            }

            try
            {
                // decimal.Parse uses the current culture; null or malformed text throws, is
                // caught, and leaves DecQuantity unchanged.
                pSpeseneintrag.DecQuantity = decimal.Parse(Menge);
            }
            catch (Exception ex)
            {
                Fehler = Ress.MengeUngültig;
            }

            // Empty cost text clears the cost rather than failing; each parse failure overwrites
            // Fehler, so only the last message is kept.
            if (string.IsNullOrEmpty(InterneKosten))
            {
                pSpeseneintrag.DecInternallyCosts = null;
            }
            else
            {
                try
                {
                    pSpeseneintrag.DecInternallyCosts = decimal.Parse(InterneKosten);
                }
                catch (Exception ex)
                {
                    Fehler = Ress.InterneKostenUngültig;
                }
            }

            if (string.IsNullOrEmpty(ExterneKosten))
            {
                pSpeseneintrag.DecExternallyCosts = null;
            }
            else
            {
                try
                {
                    pSpeseneintrag.DecExternallyCosts = decimal.Parse(ExterneKosten);
                }
                catch (Exception ex)
                {
                    Fehler = Ress.ExterneKostenUngültig;
                }
            }

            // With the override on, BetragVerr is parsed only to validate it and stored as text;
            // with it off, the override and amount are cleared.
            if (_AnderenBetragVerrechnen)
            {
                try
                {
                    decimal.Parse(BetragVerr);
                    pSpeseneintrag._AnderenBetragVerrechnen = true;
                    pSpeseneintrag._BetragVerrechenbar = BetragVerr;
                }
                catch (Exception ex)
                {
                    Fehler = Ress.BetragVerrUngültig;
                }
            }
            else
            {
                pSpeseneintrag._AnderenBetragVerrechnen = false;
                pSpeseneintrag._BetragVerrechenbar = null;
            }

            // A WährungID that matches no currency keeps the currency already on the entry.
            pSpeseneintrag.TMasterCurrency = Helfer.LiefereWährungen(pKontext).Where(lWährung => lWährung.ID.ToString() == WährungID).FirstOrDefault() ?? pSpeseneintrag.TMasterCurrency;
            pSpeseneintrag.StrRemarks = ExternerText;
            pSpeseneintrag.StrIntRemarks = InternerText;
            // Saving always clears the rebooking mark.
            pSpeseneintrag.IstMarkiertFürUmbuchung = false;

            // Recomputes all view values and locks from the updated entity; Fehler is left as set
            // above, so callers can check FehlerVorhanden afterwards.
            ÜbernehmeDatenAusSpeseneintrag(pSpeseneintrag, pKontext);

        }

        /// <summary>
        /// Supplies the currency selection under the request's identity.
        /// </summary>
        public List<TMasterCurrency> LiefereWährungen()
        {
            using (HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (var lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    return Helfer.LiefereWährungen(lKontext);
                }
            }
        }
    }
}
