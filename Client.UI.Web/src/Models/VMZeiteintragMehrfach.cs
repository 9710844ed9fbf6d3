/*
 * View model for the form that records one time entry repeated over a date range.
 * BestimmeZeiteintragMehrfach turns TätigkeitID into a domain ZeiteintragMehrfach and refuses it
 * when the user lacks read access. ÜbernehmeDatenAusMehrfachemZeiteintrag fills the form from that
 * object, and InitialisiereNeuenMehrfachenZeiteintrag sets defaults on a new one.
 * ÜbernehmeDatenInMerfachemZeiteintrag writes the posted form back. VorlageTexte and LetzteTexte
 * each open their own context under the request's Windows identity to supply text suggestions.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Linq;
using ZE = Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.ZeiteintragException.ExDetail;

namespace Client.UI.Web.Models
{
    public class VMZeiteintragMehrfach : VMBasis
    {
       
        /// <summary>
        /// Null and empty both mean no error.
        /// </summary>
        internal bool FehlerVorhanden => !string.IsNullOrEmpty(Fehler);
        public string ProjektWarnhinweis { get; private set; }

        /// <summary>
        /// A whitespace-only warning counts as absent too, so the warning box stays hidden.
        /// </summary>
        public bool ProjektWarnhinweisUnsichtbar => string.IsNullOrWhiteSpace(ProjektWarnhinweis);

        public String Fehler { get; set; }
        public int? ZeiteintragID { get; set; }
        public int? TätigkeitID { get; set; }
        public String Tätigkeit { get; set; }
        public String Verrechnungsart { get; set; }
        public DateTime DatumVon { get; set; }
        public DateTime DatumBis { get; set; }
        /// <summary>
        /// This is the value the duration radio button posts for target working time; DauerArt is
        /// compared with it on save.
        /// </summary>
        public string SollarbeitszeitValue => "Sollarbeitszeit";
        public string DauerArt { get; set; }
        public bool Sollarbeitszeit { get; set; }
        /// <summary>
        /// Inverse view of Sollarbeitszeit for the second radio button; setting it to true sets
        /// Sollarbeitszeit to false.
        /// </summary>
        public bool IndividuelleDauer { get { return !this.Sollarbeitszeit; } set { this.Sollarbeitszeit = !value; } }
        public String Dauer { get; set; }
        /// <summary>
        /// The duration field is read-only while target working time is selected.
        /// </summary>
        public bool IndividuelleDauerReadonly { get { return Sollarbeitszeit; } }
        public bool EintragAuchAnFeiertagen { get; set; }
        /// <summary>
        /// Converts between the HTML checkbox string and the bool through Extenders, in both
        /// directions.
        /// </summary>
        public String EintragAuchAnFeiertagenChecked { get { return Extenders._WertFürHTMLChecked(this.EintragAuchAnFeiertagen); } set { this.EintragAuchAnFeiertagen = Extenders._WertAusHTMLCheckboxWert(value); } }
        public string ExternerText { get; set; }
        public string InternerText { get; set; }
        public bool SpeichernKnopfUnsichtbar { get; set; }
        public bool ZuFavoritenUnsichtbar { get; set; }

        public List<String> VorlageTexte()
        {
            using (System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    var lTextvorlagen = BcTextvorlage.Liefere(lKontext, EntitätsCode.Zeitleistung);

                    // This throws when TätigkeitID is unset or read access is missing, because the
                    // template language depends on the user and on the activity's project.
                    var lZeiteintragMehrfach = BestimmeZeiteintragMehrfach(lKontext);

                    TLanguage.SprachenDB lSprachen = BcTextvorlage.ErmittleSprache(lKontext.AngemeldeterBenutzer, lZeiteintragMehrfach?.TProject);

                    // Texts are sorted with the default string comparer.
                    return BcTextvorlage.BildeTexte(lTextvorlagen, lSprachen).OrderBy(lText => lText).ToList();
                }
            }
        }

        public List<String> LetzteTexte()
        {
            using (System.Web.HttpContext.Current?.Request?.LogonUserIdentity?.Impersonate())
            {
                using (IKontext lKontext = Helfer.ErzeugeKontext(System.Web.HttpContext.Current?.Request?.LogonUserIdentity))
                {
                    return BcZeiteintrag.LiefereZeiteintragTexte(lKontext, 20, lKontext.AngemeldeterBenutzer.ID, 1);
                }
            }
        }


        public VMZeiteintragMehrfach(string pTitel = null)
            : base(pTitel)
        {
        }

        public VMZeiteintragMehrfach()
        {
        }

        public ZeiteintragMehrfach BestimmeZeiteintragMehrfach(IKontext pKontext)
        {
            if (TätigkeitID == null)
                throw new ArgumentNullException(Ress.KeineIdAngegeben);

            TActivity lTätigkeit = BcTätigkeit.Liefere(pKontext, TätigkeitID.Value);

            ZeiteintragMehrfach lZeiteintragMehrfach = BcZeiteintragMehrfach.ErzeugeMehrfachenZeiteintrag(pKontext, lTätigkeit);

            // Read access is checked on the freshly created entry object. Without it,
            // ZeiteintragException with KeinZugriff is thrown.
            if (!BestimmeZugriffscontroller(lZeiteintragMehrfach, pKontext).Lesen) throw new ZeiteintragException(ZE.KeinZugriff);

            return lZeiteintragMehrfach;
        }

        internal IZugriffsControllerLeistungen BestimmeZugriffscontroller(ZeiteintragMehrfach pZeiteintragMehrfach, IKontext pKontext)
        {
            // The cast throws InvalidCastException if the returned controller does not implement
            // IZugriffsControllerLeistungen.
            return (IZugriffsControllerLeistungen)pKontext.AngemeldeterBenutzer.LiefereZugriffsController(pZeiteintragMehrfach);
        }

        internal void ÜbernehmeDatenAusMehrfachemZeiteintrag(ZeiteintragMehrfach pZeiteintragMehrfach)
        {
            Tätigkeit = pZeiteintragMehrfach.TActivity._BezeichnungMitProjektUndGruppe;
            TätigkeitID = pZeiteintragMehrfach.TActivity.ID;
            DatumVon = pZeiteintragMehrfach.DatumVon;
            DatumBis = pZeiteintragMehrfach.DatumBis;
            Sollarbeitszeit = pZeiteintragMehrfach.Sollarbeitszeit;
            Dauer = pZeiteintragMehrfach.Dauer;
            EintragAuchAnFeiertagen = pZeiteintragMehrfach.EintragAuchAnFeiertagen;
            ExternerText = pZeiteintragMehrfach.ExternerText;
            InternerText = pZeiteintragMehrfach.InternerText;
            // Filling the form from a domain object always shows the save and favourite buttons.
            SpeichernKnopfUnsichtbar = false;
            ZuFavoritenUnsichtbar = false;
            // This is the only place ProjektWarnhinweis is set, since its setter is private.
            ProjektWarnhinweis = pZeiteintragMehrfach.Projekt.Warnhinweis;
        }

        internal void InitialisiereNeuenMehrfachenZeiteintrag(ZeiteintragMehrfach pZeiteintragMehrfach)
        {
            //Defaultwerte
            pZeiteintragMehrfach.Sollarbeitszeit = true;
            // New entries default to a one-day range on the server's current date, using target
            // working time and including holidays.
            pZeiteintragMehrfach.DatumVon = DateTime.Today;
            pZeiteintragMehrfach.DatumBis = DateTime.Today;
            pZeiteintragMehrfach.EintragAuchAnFeiertagen = true;
        }

        internal void ÜbernehmeDatenInMerfachemZeiteintrag(ZeiteintragMehrfach pZeiteintragMehrfach)
        {
            pZeiteintragMehrfach.DatumVon = DatumVon;
            pZeiteintragMehrfach.DatumBis = DatumBis;
            // Any DauerArt other than "Sollarbeitszeit", including null, means an individual
            // duration.
            pZeiteintragMehrfach.Sollarbeitszeit = DauerArt == SollarbeitszeitValue;
            pZeiteintragMehrfach.Dauer = Dauer;
            pZeiteintragMehrfach.EintragAuchAnFeiertagen = EintragAuchAnFeiertagen;
            pZeiteintragMehrfach.StrRemarks = ExternerText;
            pZeiteintragMehrfach.StrIntRemarks = InternerText;
            // Copying back after the posted values are applied refreshes the form's display
            // fields, such as the activity label and project warning, from the domain object.
            ÜbernehmeDatenAusMehrfachemZeiteintrag(pZeiteintragMehrfach);
        }
    }
}
