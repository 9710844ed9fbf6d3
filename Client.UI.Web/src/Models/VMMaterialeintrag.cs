/*
 * Holds the web form state for one material entry (TMaterialService) and moves data between the
 * form and that entity. BestimmeMaterialeintrag loads a saved entry by MaterialeintragID, or
 * creates a new one for MaterialartID under the structure entry whose ID is kept in the session,
 * and rejects it without read access. ÜbernehmeDatenAusMaterialeintrag copies entity values into
 * formatted strings and sets the read-only and visibility flags from the access controller, the
 * invoice state and the project status. ÜbernehmeDatenInMaterialeintrag parses the posted strings
 * back into the entity, recording failures in Fehler instead of throwing, and ends by re-running
 * the outward copy. VorlageTexte and LiefereWährungen each open their own context under the
 * request's Windows identity.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Client.UI.Web.Models
{
    public class VMMaterialeintrag : VMBasis
    {
        /// <summary>
        /// True when the billable-amount input must not be edited; set in
        /// ÜbernehmeDatenAusMaterialeintrag and combined again with the checkbox state in
        /// DauerVerrReadOnly.
        /// </summary>
        public bool _ABetragReadOnly;

        /// <summary>
        /// An entry counts as new while MaterialeintragID is null; ÜbernehmeDatenAusMaterialeintrag
        /// maps IDs of zero or less to null, so an unsaved entity also reads as new.
        /// </summary>
        internal bool EintragIstNeu => !MaterialeintragID.HasValue;

        /// <summary>
        /// Warnhinweis, der dem Kunden angezeigt wird.
        /// </summary>
        public string ProjektWarnhinweis { get; private set; }

        public bool ProjektWarnhinweisUnsichtbar => string.IsNullOrWhiteSpace(ProjektWarnhinweis);

        /// <summary>
        /// Set only by ÜbernehmeDatenInMaterialeintrag; an empty string counts as no error.
        /// </summary>
        internal bool FehlerVorhanden => !string.IsNullOrEmpty(Fehler);

        /// <summary>
        ///     In der Session gespeichert.
        /// </summary>
        public int? StrukturID
        {
            // Reads and writes go straight to the session, so the value survives between requests
            // and is shared with other view models in the same session; BestimmeMaterialeintrag
            // needs it set when creating an entry.
            get => SessionDaten.MeineSession.StrukturID;
            set => SessionDaten.MeineSession.StrukturID = value;
        }

        public string Fehler { get; set; }
        public int? MaterialartID { get; set; }
        public int? MaterialeintragID { get; set; }
        public string Materialart { get; set; }
        public string Projekt { get; set; }
        public DateTime? Datum { get; set; }
        public string WährungID { get; set; }
        /// <summary>
        /// Backing flag for the checkbox that bills a different amount; the form reaches it only
        /// through AnderenBetragVerrechnenChecked.
        /// </summary>
        private bool _AnderenBetragVerrechnen { get; set; }

        public string AnderenBetragVerrechnenChecked
        {
            // Translates between the flag and the HTML checkbox value, so binding the posted form
            // sets the flag.
            get => Extenders._WertFürHTMLChecked(_AnderenBetragVerrechnen);
            set => _AnderenBetragVerrechnen = Extenders._WertAusHTMLCheckboxWert(value);
        }

        public string Menge { get; set; }
        public string InterneKosten { get; set; }
        public string ExterneKosten { get; set; }
        public string BetragVerr { get; set; }
        /// <summary>
        /// The billable-amount input is locked when _ABetragReadOnly is set or the override is off;
        /// e.g. override on and _ABetragReadOnly false leaves it editable.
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
        public DateTime? VerrechnetAm { get; set; }
        public bool InterneKostenReadOnly { get; private set; }
        public bool ExterneKostenReadOnly { get; private set; }
        public string Betrag { get; set; }

        /// <summary>
        /// Liefert eine Liste von Vorlagetexten, die für diese View sichtbar sind.
        /// </summary>
        public List<string> VorlageTexte()
        {
            // Runs the lookups as the request's Windows identity; outside a request the
            // null-conditional chain yields null, and a using over null disposes nothing.
            using (HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (var lKontext = Helfer.ErzeugeKontext(HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    // Templates are loaded for the material entity code and then built in a
                    // language chosen from the signed-in user and the entry's project.
                    var lTexte = BcTextvorlage.Liefere(lKontext, EntitätsCode.Material);
                    // Resolving the entry throws when no ID is set or read access is denied, which
                    // aborts the whole template lookup.
                    var lMaterialeintrag = BestimmeMaterialeintrag(lKontext);
                    var lProjektSprache = lMaterialeintrag?.TProject;
                    var lSprache = BcTextvorlage.ErmittleSprache(lKontext.AngemeldeterBenutzer, lProjektSprache);
                    var lGebildeteTexte = BcTextvorlage.BildeTexte(lTexte, lSprache);
                    // Sorted alphabetically with the default string comparer.
                    return lGebildeteTexte.OrderBy(lText => lText).ToList();
                }
            }
        }

        public VMMaterialeintrag(string pTitel = null) : base(pTitel)
        {
        }

        /// <summary>
        /// ruft den parameterlosen Konstruktor in der Basisklasse auf
        /// </summary>
        public VMMaterialeintrag()
        {
        }

        /// <summary>
        /// Returns the saved entry for MaterialeintragID if set, otherwise a new unsaved entry of
        /// type MaterialartID; with neither ID it throws ArgumentNullException.
        /// </summary>
        public TMaterialService BestimmeMaterialeintrag(IKontext pKontext)
        {
            TMaterialService lMaterialeintrag;
            if (MaterialeintragID.HasValue)
            {
                lMaterialeintrag = BcMaterialeintrag.Liefere(pKontext, MaterialeintragID.Value);
            }
            else if (MaterialartID.HasValue)
            {
                var lMaterialart = BcMaterialart.Liefere(pKontext, MaterialartID.Value);
                // StrukturID comes from the session; .Value throws InvalidOperationException when
                // no structure is stored.
                var lStruktureintrag = BcProjekt.LiefereStruktureintrag(pKontext, StrukturID.Value);
                // A structure entry that is a project gets the new entry attached to its project
                // object; any other structure entry is passed directly.
                if (lStruktureintrag.IstProjekt)
                {
                    lMaterialeintrag = BcMaterialeintrag.Erzeuge(pKontext, lStruktureintrag.Projekt);
                }
                else
                {
                    lMaterialeintrag = BcMaterialeintrag.Erzeuge(pKontext, lStruktureintrag);
                }
                // The new entry takes the looked-up material type so later defaults and cost locks
                // can read it.
                lMaterialeintrag.TMasterMaterial = lMaterialart;
            }
            else
            {
                throw new ArgumentNullException(Ress.KeineIdAngegeben);
            }

            // The read check runs for loaded and newly created entries alike, so a user without
            // read rights gets a MaterialeintragException instead of an entity.
            var lZugriffscontroller = BestimmeZugriffscontroller(lMaterialeintrag, pKontext);
            if (!lZugriffscontroller.Lesen)
            {
                throw new MaterialeintragException(MaterialeintragException.ExDetail.KeinZugriff);
            }

            return lMaterialeintrag;
        }

        internal IZugriffsControllerLeistungen BestimmeZugriffscontroller(TMaterialService pMaterialeintrag, IKontext pKontext)
        {
            // The cast throws if the controller returned for this entry does not implement
            // IZugriffsControllerLeistungen.
            return (IZugriffsControllerLeistungen)pKontext.AngemeldeterBenutzer.LiefereZugriffsController(pMaterialeintrag);
        }

        internal void ÜbernehmeDatenAusMaterialeintrag(TMaterialService pMaterialeintrag, IKontext pKontext)
        {
            var lZugriffscontroller = BestimmeZugriffscontroller(pMaterialeintrag, pKontext);
            // IDs of zero or less mark an entity not yet stored; e.g. ID 0 becomes null,
            // EintragIstNeu turns true and the delete button stays hidden.
            MaterialeintragID = pMaterialeintrag.LMaterialServiceID <= 0 ? (int?)null : pMaterialeintrag.LMaterialServiceID;
            Materialart = pMaterialeintrag.TMasterMaterial.StrDesignation;
            MaterialartID = pMaterialeintrag.TMasterMaterial.LMasterMaterialID;
            Projekt = $"{pMaterialeintrag._KundenName} - {pMaterialeintrag._ProjektbezeichnungMitGruppen}";
            StrukturID = pMaterialeintrag.TStructure.LStructureID;
            Datum = pMaterialeintrag.Datum;
            Menge = pMaterialeintrag._MengeFormatiert;
            InterneKosten = pMaterialeintrag._InterneKostenFormatiert;
            ExterneKosten = pMaterialeintrag._ExterneKostenFormatiert;
            WährungID = pMaterialeintrag.TMasterCurrency.ID.ToString();
            BetragVerr = pMaterialeintrag._BetragVerrechenbarFormatiert;
            Betrag = pMaterialeintrag._ErtragFormatiert;
            ExternerText = pMaterialeintrag.ExternerText;
            InternerText = pMaterialeintrag.InternerText;
            // Only invoiced entries carry an invoice date.
            VerrechnetAm = pMaterialeintrag.IstVerrechnet ? pMaterialeintrag.TInvoice.DtPerDate : (DateTime?)null;

            var lProjektstatusAbgeschlossen = pMaterialeintrag.TProject.Status.ID == (int)ProjektStatus.Konstanten.Abgeschlossen;

            // The entry's own override flag or a closed project switches the override on; e.g.
            // flag false on a closed project still yields true.
            _AnderenBetragVerrechnen = pMaterialeintrag._AnderenBetragVerrechnen | lProjektstatusAbgeschlossen;
            // A new entry with the override on and no amount gets a formatted zero so the amount
            // field is not blank.
            if (_AnderenBetragVerrechnen && EintragIstNeu && string.IsNullOrWhiteSpace(BetragVerr))
            {
                BetragVerr = KonvertierFunktionen.FormatiereDezimalWert(0);
            }

            // The checkbox is locked when the user may not change overrides, the entry is
            // invoiced, or the project is closed.
            _ABetragCheckBoxReadOnly = (!lZugriffscontroller.ÄndernLeistungenÜbersteuern || pMaterialeintrag.IstVerrechnet) | lProjektstatusAbgeschlossen;

            // The override section depends only on the right to read overrides, not on the right
            // to change them.
            AndererBetragSichtbar = lZugriffscontroller.LesenLeistungenÜbersteuern;

            // The amount input is locked whenever the checkbox is locked or the override is off;
            // e.g. override on, change right granted, not invoiced and project open gives false,
            // so the amount is editable.
            _ABetragReadOnly = _ABetragCheckBoxReadOnly | !_AnderenBetragVerrechnen | lProjektstatusAbgeschlossen;
            // Invoicing locks date, quantity, currency and external text together.
            DatumReadOnly = pMaterialeintrag.IstVerrechnet;
            MengeReadOnly = DatumReadOnly;
            WährungReadOnly = DatumReadOnly;
            ExternerTextReadOnly = DatumReadOnly;
            // A cost preset on the material type also locks that cost field, so a fixed purchase
            // or sales price on the type cannot be overwritten.
            InterneKostenReadOnly = DatumReadOnly || pMaterialeintrag.TMasterMaterial.DecInternallyCosts.HasValue;
            ExterneKostenReadOnly = DatumReadOnly || pMaterialeintrag.TMasterMaterial.DecExternallyCosts.HasValue;
            LöschKnopfSichtbar = !pMaterialeintrag.IstVerrechnet && !EintragIstNeu;
            SpeichernKnopfSichtbar = true;
            InternerTextReadOnly = false;
            BetragReadOnly = true;
            ProjektWarnhinweis = pMaterialeintrag.Projekt.Warnhinweis;
        }

        /// <summary>
        /// Applies defaults only while EintragIstNeu: the date from the session's LeistungenDatum,
        /// which must be set, and currency and both costs from the material type; saved entries are
        /// left untouched.
        /// </summary>
        internal void InitialisiereNeuenMaterialeintrag(TMaterialService pMaterialeintrag)
        {
            if (EintragIstNeu)
            {
                pMaterialeintrag.DtDate = SessionDaten.MeineSession.LeistungenDatum.Value;
                pMaterialeintrag.TMasterCurrency = pMaterialeintrag.TMasterMaterial.TMasterCurrency;
                pMaterialeintrag.DecInternallyCosts = pMaterialeintrag.TMasterMaterial.DecInternallyCosts;
                pMaterialeintrag.DecExternallyCosts = pMaterialeintrag.TMasterMaterial.DecExternallyCosts;
            }
        }

        /// <summary>
        /// Parses the posted strings field by field; a failure sets Fehler and leaves that field
        /// unchanged, and a later failure overwrites an earlier message, so only the last one
        /// remains.
        /// </summary>
        internal void ÜbernehmeDatenInMaterialeintrag(TMaterialService pMaterialeintrag, IKontext pKontext)
        {
            // A missing date leaves the entity's date as it was.
            if (Datum.HasValue)
            {
                pMaterialeintrag.DtDate = Datum.Value;
            }
            else
            {
                Fehler = Ress.DatumUngültig;
            }

            try
            {
                // decimal.Parse uses the current culture; null or malformed text throws and is
                // caught here, leaving DecQuantity unchanged.
                pMaterialeintrag.DecQuantity = decimal.Parse(Menge);
            }
            catch (Exception ex)
            {
                Fehler = Ress.MengeUngültig;
            }

            // Empty cost text clears the cost instead of counting as an error.
            if (string.IsNullOrEmpty(InterneKosten))
            {
                pMaterialeintrag.DecInternallyCosts = null;
            }
            else
            {
                try
                {
                    pMaterialeintrag.DecInternallyCosts = decimal.Parse(InterneKosten);
                }
                catch (Exception ex)
                {
                    Fehler = Ress.EinkaufspreisUngültig;
                }
            }

            if (string.IsNullOrEmpty(ExterneKosten))
            {
                pMaterialeintrag.DecExternallyCosts = null;
            }
            else
            {
                try
                {
                    pMaterialeintrag.DecExternallyCosts = decimal.Parse(ExterneKosten);
                }
                catch (Exception ex)
                {
                    Fehler = Ress.VerkauspreisUngültig;
                }
            }

            // With the override on, BetragVerr is parsed only to validate it and the text itself
            // is stored; with it off, both the override flag and the amount are cleared.
            if (_AnderenBetragVerrechnen)
            {
                try
                {
                    decimal.Parse(BetragVerr);
                    pMaterialeintrag._AnderenBetragVerrechnen = true;
                    pMaterialeintrag._BetragVerrechenbar = BetragVerr;
                }
                catch (Exception ex)
                {
                    Fehler = Ress.BetragVerrUngültig;
                }
            }
            else
            {
                pMaterialeintrag._AnderenBetragVerrechnen = false;
                pMaterialeintrag._BetragVerrechenbar = null;
            }

            // The currency is matched by comparing each currency ID's string form with WährungID.
            pMaterialeintrag.TMasterCurrency = Helfer.LiefereWährungen(pKontext).Where(lWährung => lWährung.ID.ToString() == WährungID).FirstOrDefault();
            pMaterialeintrag.StrRemarks = ExternerText;
            pMaterialeintrag.StrIntRemarks = InternerText;
            // Saving through this form always clears the rebooking mark.
            pMaterialeintrag.IstMarkiertFürUmbuchung = false;

            // Copying back reformats the values and recomputes every flag from the updated entity;
            // Fehler is not touched, so errors recorded above survive.
            ÜbernehmeDatenAusMaterialeintrag(pMaterialeintrag, pKontext);

        }

        /// <summary>
        /// Supplies the currency list for the selection, under the request's identity.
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
