using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class P5025_Barauslagenpauschale : IBericht, IObservable
    {
        #region Zustand

        private BerichtDecorator mDecorator;

        private Konfiguration mKonfiguration;

        #endregion

        #region Konstruktoren

        public P5025_Barauslagenpauschale()
        {
        }

        #endregion

        #region IBericht

        /// <summary>
        /// Setzt/Liefert die Datenquelle des Berichtes als Liste.
        /// </summary>
        public IList DatenQuelle
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Liefert den Decorator mit dem das Berichtsobjekt initialisiert (and angezeigt) werden kann.
        /// (Kann <c>null</c> liefern.)
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Liefert <c>True</c> wenn befugt für den Excel-Export.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Exportiert den Berichtsinhalt in eine Excel-Datei.
        /// </summary>
        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Liefert <c>True</c> wenn der angemeldete Satzarbeiter laut den Berechtigungen den Bericht anzeigen darf.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            // Reading this property before ErzeugeDecorator has been called throws.
            get { return this.mDecorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.Lesen; }
        }

        /// <summary>
        /// Erstellt den Decorator in den der Berichtstext von der Datenbank geladen wird und mit der nachher gearbeitet werden kann.
        /// </summary>
        /// <param name="pKontext">Applikationkontext</param>
        /// <param name="pBerichtsDefinition">Hält die Berichtsdefinition welche unbehandelt ADO-Ansicht des Dokumentes enthält</param>
        /// <returns>Decorator zur Handhabung der von ADO-Berichtsdefinition</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Diese Methode dient dazu den Bericht zu initialisieren. In der Regel bedeutet dies, das die Daten
        /// des Berichtes eingelesen werden.
        /// Bitte beachten, dass jene Berichte welche dieses Interface implementieren vom System automatisch
        /// initialisiert werden und der Decorator der Basisklasse darum auch nicht <c>Null</c> sein darf.
        /// Falls der Decorator <c>Null</c> ist, wird eine Fehlermeldung angezeigt.
        /// </summary>
        public void Initialisiere()
        {
            // Only checks that ErzeugeDecorator ran first. No data is loaded here.
            if (this.mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        /// <summary>
        /// Bestimmt, ob der Bericht als Liste abgerufen werden kann.
        /// </summary>
        /// <param name="pObjektTyp">Der Typ des Objektes von welchem der Aufruf der Liste gestartet werden soll.</param>
        /// <returns>True, wenn der Bericht als Liste angezeigt werden soll, andernfalls false.</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Offered only for projects and types derived from them.
            return typeof(TProject).IsAssignableFrom(pObjektTyp);
        }

        /// <summary>
        /// Liefert, ob der Bericht für die Programmvariante verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Bestimmt ob der Bericht als Hauptbericht angezeigt wird.
        /// </summary>
        public bool IstHauptbericht
        {
            get { return true; }
        }

        /// <summary>
        /// Ob ein Bericht Individuell ist, oder nicht.
        /// </summary>
        public bool IstIndividuell
        {
            get { return true; }
        }

        /// <summary>
        /// Liefert wenn der Bericht dafür geeignet ist in der Vorschau angesehen zu werden.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Mit diesem Flag wird bestimmt, ob ein LayoutExport für diesen Bericht möglich ist.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Liefert den Typ des Objektes von welchem die Ausführung dieses Berichtes möglich ist.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(TProject); }
        }

        /// <summary>
        /// Ermittelt den Basistyp der Datenquelle des Berichtes.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Überprüft ein Filterkriterien-Objekt ob der Satzarbeiter für diese überhaupt berechtigt ist
        /// wenigstens Lesezugriff auf irgendein enthaltenes Projekt hat.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Prüft, ob die erforderlichen Filterkriterien vorhanden sind.
        /// </summary>
        /// <param name="pFilterkriterien">The p filterkriterien.</param>
        /// <returns></returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // The plugin needs the invoicing selection and an exact per-date. Without either one
            // the user gets a message and nothing runs.
            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.PluginRechnungswesen))
            {
                Meldungen.ZeigeInfoMeldung("Dieses Plugin kann nur aus dem Rechnungswesen ausgeführt werden. Sektieren Sie bitte mindestens ein Projekt in der Rechnungserstellung!");
                return false;
            }

            if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.ExakteProjektphasenDate))
            {
                Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte ein Per-Datum!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Ohne Implementation.
        /// </summary>
        public void ReInitialisiere()
        {
        }

        /// <summary>
        /// Führt das Plugin durch.
        /// </summary>
        public void Run()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Führt das Plugin durch.
        /// </summary>
        public void Run(bool syncDocument)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Überlädt die Initialisierung des Berichtes mit der Datenquelle des Berichtes.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pElement"></param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Setzt die zu initialisierende Datenquelle basierend auf den eingestellten Filterkriterien.
        /// </summary>
        /// <param name="pFilterkriterien">Die übergebenen Filterkriterien</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Überlädt die Initialisierung des Berichtes mit der Datenquelle des Berichtes.
        /// </summary>
        /// <typeparam name="T">Der Typ mit dem die Berichtsdatenquelle initialisiert wird.</typeparam>
        /// <param name="pElemente"></param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Großes Icon.
        /// </summary>
        public Bitmap SymbolGross
        {
            get { return Resources.plugins_32; }
        }

        /// <summary>
        /// Kleines Icon.
        /// </summary>
        public Bitmap SymbolKlein
        {
            get { return Resources.plugins_16; }
        }

        /// <summary>
        /// Liefert den Typen des Berichts zurück.
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Plugins); }
        }

        /// <summary>
        /// Bestimmt den Bericht mit den übergebenen Filterkriterien und zeigt ihn im übergebenen Vorschaufenster an.
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster</param>
        /// <param name="pFilterkriterien">Übergebene Filterkriterien</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            if (!PrüfeFilterkriterien(pFilterkriterien))
                return;

            // An empty configuration is replaced by the default one and saved at once, so it shows
            // up in the report definition. Prüfe then reports it as incomplete, because the
            // default has no percentage and no account numbers.
            if (string.IsNullOrEmpty(mDecorator.Berichtsdefinition.XMLKonfiguration))
            {
                mDecorator.Berichtsdefinition.XMLKonfiguration = new Konfiguration().Serialisiere();
                mDecorator.Kontext.Speicher.Speichere(false);
            }

            // The configuration is read again on every run, so changes to the XML take effect
            // without a restart.
            this.mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
            if (!this.mKonfiguration.Prüfe(mDecorator.Kontext))
            {
                return;
            }

            // The accounts are looked up only after Prüfe has found both of them and confirmed
            // they are revenue accounts.
            var lErtragskontoMitMWST = LiefereErtragskonto(mKonfiguration.ErtragskontoNummerMitMWST, mDecorator.Kontext);
            var lErtragskontoOhneMWST = LiefereErtragskonto(mKonfiguration.ErtragskontoNummerOhneMWST, mDecorator.Kontext);

            // Each selected project is loaded again by its ID through the domain layer, so the
            // work is done on fresh project objects.
            var lProjekte = pFilterkriterien.LiefereDatenObjekte(FilterkriteriumArt.PluginRechnungswesen)
                .Select(x => BcProjekt.Liefere(mDecorator.Kontext, x.ID))
                .ToList();

            // The per-date is both the cutoff for billable items and the due date of each new
            // surcharge.
            var lPerDatum = pFilterkriterien[FilterkriteriumArt.ExakteProjektphasenDate].Datum;

            var lVMProjekte = VerarbeiteProjekte(lProjekte, lPerDatum);

            // The surcharges are booked only when every selected project passed; one failing
            // project blocks all of them, so nothing is ever booked for just part of the
            // selection.
            if (lVMProjekte.Count(x => x.OK) == lProjekte.Count)
            {
                ErzeugeBarauslagenpauschalen(lVMProjekte, lPerDatum, lErtragskontoMitMWST, lErtragskontoOhneMWST);
                ZeigeErfolgsmeldung(lVMProjekte);

                // The refresh request goes to the first open form, cast to IView. If that form is
                // not an IView, the event is raised with a null source.
                var lRechnungswesenView = Application.OpenForms[0] as IView;
                this.OnAktionAngefordert(lRechnungswesenView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Aktualisieren));
            }
            else
            {
                ZeigeFehlermeldungAn(lVMProjekte.Where(x => !x.OK));
            }
        }

        /// <summary>
        /// Bestimmt die Vorschau für den Bericht mit leeren Filterkriterien.
        /// </summary>
        /// <param name="pVorschaufenster">Die Vorschau</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // With empty filter criteria the check fails right away and the user gets the
            // invoicing message.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        #endregion

        #region Geschäftslogik

        /// <summary>
        /// Checks each project in turn and returns one entry per project, in input order. Each
        /// entry holds either an amount or an error text, and the first failed check decides which
        /// error is shown.
        /// </summary>
        private List<VMProjekt> VerarbeiteProjekte(List<TProject> pProjekte, DateTime pPerDatum)
        {
            var lVMProjekte = new List<VMProjekt>();

            foreach (var lProjekt in pProjekte)
            {
                // A project without the right to create or change invoices is rejected before any
                // calculation is done.
                if (!new BcRechnungswesen(mDecorator.Kontext, lProjekt).DarfRechnungZuProjektErzeugenOderÄndern)
                {
                    lVMProjekte.Add(new VMProjekt(lProjekt, VMProjekt.FehlerTexte.KeinZugriff));
                    continue;
                }

                // Only one open surcharge per project is allowed. A project that already has one
                // is rejected before any amount is worked out, which also stops a repeat run from
                // booking twice.
                if (ExistierenZuAbschläge(lProjekt))
                {
                    lVMProjekte.Add(new VMProjekt(lProjekt, VMProjekt.FehlerTexte.ZuAbschlagExistiert));
                    continue;
                }

                var lRechnungViewModel = new RechnungViewModel(lProjekt, pPerDatum);

                var lHonorare = ErmittleRelevanteHonoraren(lProjekt, pPerDatum);

                // Fills the invoice proposal up to the per-date with only the chosen fees. The
                // proposal is passed by ref, so the call may replace the object, and the totals
                // are read from it after the call.
                BcRechnungswesen.ÄndereRechnungsvorschlag(mDecorator.Kontext, ref lRechnungViewModel, null, lHonorare);

                // Only lump sums that are in the proposal count, which keeps the same date cutoff
                // as the time and fee totals. The configured filter is then applied to this
                // smaller set.
                var lPauschalen = lProjekt.Pauschalen
                    .Where(o => lRechnungViewModel.Pauschalen.Select(x => x.ID).Contains(o.ID))
                    .ToList();

                lPauschalen = ErmittleRelevantePauschalen(lPauschalen, mKonfiguration);

                // Missing net time or fee revenue counts as zero, so a project without one of them
                // still gets a total.
                var lBetragZeiteinträge = lRechnungViewModel.ZeitErtragNetto.GetValueOrDefault() +
                                          lRechnungViewModel.HonorarErtragNetto.GetValueOrDefault() +
                                          lPauschalen.Sum(o => o.NettoBetrag);

                var lBetragZuAbschlag = BerechneBetragZuAbschlag(lBetragZeiteinträge, lProjekt);

                // A zero amount after rounding is reported as a failure, so a project with no
                // counted revenue never gets a zero-value surcharge.
                if (lBetragZuAbschlag == decimal.Zero)
                {
                    lVMProjekte.Add(new VMProjekt(lProjekt, FehlermeldungKeineErtragswirksamenLeistungen));
                }
                else
                {
                    lVMProjekte.Add(new VMProjekt(lProjekt, lBetragZuAbschlag));
                }
            }

            return lVMProjekte;
        }

        /// <summary>
        /// Liefert die Fehlermeldung, wenn es keine ertragswirksamen Zeitleistungen gibt.
        /// </summary>
        private string FehlermeldungKeineErtragswirksamenLeistungen
        {
            // Picks the error text that matches the sources that were counted. A missing include
            // flag counts as false, and an empty filter counts as no filter.
            get
            {
                var lHonorareEinbeziehen = mKonfiguration.HonorareEinbeziehen.GetValueOrDefault(false);
                var lPauschalenEinbeziehen = mKonfiguration.PauschalenEinbeziehen.GetValueOrDefault(false);
                var lHonorareFilter = !string.IsNullOrEmpty(mKonfiguration.HonorareInternerTextFilter);
                var lPauschalenFilter = !string.IsNullOrEmpty(mKonfiguration.PauschalenInternerTextFilter);

                if (!lHonorareEinbeziehen && !lPauschalenEinbeziehen)
                {
                    return VMProjekt.FehlerTexte.KeineErtragswirksameZeitleistungen;
                }

                if (lHonorareEinbeziehen && !lPauschalenEinbeziehen && !lHonorareFilter)
                {
                    return VMProjekt.FehlerTexte.KeineErtragswirksameZeitleistungeUndHonorare;
                }

                if (lHonorareEinbeziehen && !lPauschalenEinbeziehen && lHonorareFilter)
                {
                    return string.Format(VMProjekt.FehlerTexte.KeineErtragswirksameZeitleistungeUndHonorareMitText,
                        mKonfiguration.HonorareInternerTextFilter);
                }

                if (!lHonorareEinbeziehen && lPauschalenEinbeziehen && !lPauschalenFilter)
                {
                    return VMProjekt.FehlerTexte.KeineErtragswirksameZeitleistungeUndPauschalen;
                }

                if (!lHonorareEinbeziehen && lPauschalenEinbeziehen && lPauschalenFilter)
                {
                    return string.Format(VMProjekt.FehlerTexte.KeineErtragswirksameZeitleistungeUndPauschalenMitText,
                        mKonfiguration.PauschalenInternerTextFilter);
                }

                // Reached when both fees and lump sums are included, whether or not their filters
                // are set. The format uses both filter strings, so an unset filter shows up as an
                // empty quoted text.
                return string.Format(VMProjekt.FehlerTexte.KeineErtragswirksameZeitleistungeUndHonorareUndPauschalenMitText,
                    mKonfiguration.HonorareInternerTextFilter, mKonfiguration.PauschalenInternerTextFilter);
            }
        }

        /// <summary>
        /// Returns an empty list when fees are turned off, so the proposal is built from time
        /// entries alone.
        /// </summary>
        private List<TFee> ErmittleRelevanteHonoraren(TProject pProjekt, DateTime pPerDatum)
        {
            var lHonorareEinbeziehen = mKonfiguration.HonorareEinbeziehen.GetValueOrDefault(false);
            if (!lHonorareEinbeziehen)
            {
                return new List<TFee>();
            }

            List<TFee> lHonorare = BcProjekt.LiefereGeplanteHonorare(mDecorator.Kontext, pProjekt, pPerDatum);

            if (string.IsNullOrEmpty(mKonfiguration.HonorareInternerTextFilter))
            {
                return lHonorare;
            }

            // The match ignores case and checks whether the text is contained anywhere. A fee with
            // no internal text never matches once a filter is set.
            return lHonorare
                .Where(lHonorar => lHonorar.StrIntText != null &&
                                   lHonorar.StrIntText.ToLower().Contains(mKonfiguration.HonorareInternerTextFilter.ToLower()))
                .ToList();
        }

        /// <summary>
        /// Follows the same rules as the fee filter: off gives an empty list, no filter keeps
        /// everything, and a null internal text never matches.
        /// </summary>
        private static List<TLumpSum> ErmittleRelevantePauschalen(List<TLumpSum> pPauschalen, Konfiguration pKonfiguration)
        {
            if (!pKonfiguration.PauschalenEinbeziehen.GetValueOrDefault(false))
            {
                return new List<TLumpSum>();
            }

            if (string.IsNullOrEmpty(pKonfiguration.PauschalenInternerTextFilter))
            {
                return pPauschalen;
            }

            return pPauschalen
                .Where(lPauschale => lPauschale.StrIntText != null &&
                                     lPauschale.StrIntText.ToLower().Contains(pKonfiguration.PauschalenInternerTextFilter.ToLower()))
                .ToList();
        }

        /// <summary>
        /// Lists every failed project with its reason. The trailing line break is trimmed before
        /// the message is shown.
        /// </summary>
        private static void ZeigeFehlermeldungAn(IEnumerable<VMProjekt> pVMProjekte)
        {
            var lMessage = "Es wurde keine Barauslagenpauschale erstellt, da für die folgenden Projekte keine Barauslagenpauschale erzeugt werden kann:" + Environment.NewLine;

            foreach (var lVMProjekt in pVMProjekte)
            {
                lMessage += "- " + lVMProjekt.Projekt.NameInklusiveKunde + ": " + lVMProjekt.Fehlermeldung + Environment.NewLine;
            }

            Meldungen.ZeigeInfoMeldung(lMessage.Trim());
        }

        private void ErzeugeBarauslagenpauschalen(IEnumerable<VMProjekt> pVMProjekte,
            DateTime pPerDatum,
            TMasterAccount pErtragskontoMitMWST,
            TMasterAccount pErtragskontoOhneMWST)
        {
            foreach (var lVMProjekt in pVMProjekte)
            {
                // The new surcharge is set up through the domain layer. Its date, amount, account
                // and text are filled in before the single save below.
                var lZuAbschlag = BcPauschale.ErzeugeZuAbschlag(this.mDecorator.Kontext, lVMProjekt.Projekt, false);
                lZuAbschlag.DtDueDate = pPerDatum;
                lZuAbschlag.NettoBetrag = lVMProjekt.BetragZuAbschlag;

                // A project with no VAT rate or a zero rate gets the account without VAT. Any rate
                // above zero gets the account with VAT.
                if (KonvertierFunktionen.LiefereMWStSatz(lZuAbschlag).GetValueOrDefault() == decimal.Zero)
                {
                    lZuAbschlag.TMasterAccount = pErtragskontoOhneMWST;
                }
                else
                {
                    lZuAbschlag.TMasterAccount = pErtragskontoMitMWST;
                }

                lZuAbschlag.StrText = LiefereText(lVMProjekt.Projekt);
            }

            // Everything is saved once, after all the surcharges have been set up, so the whole
            // batch is committed together.
            this.mDecorator.Kontext.Speicher.Speichere(true);
        }

        private static void ZeigeErfolgsmeldung(IEnumerable<VMProjekt> pVMProjekte)
        {
            Meldungen.ZeigeInfoMeldung($"Es wurden {pVMProjekte.Count()} Barauslagenpauschale(n) erfolgreich erzeugt!");
        }

        /// <summary>
        /// Searches this project's lump sums for surcharges and filters again on ZuAbschlag, so
        /// only entries actually marked that way count.
        /// </summary>
        private bool ExistierenZuAbschläge(TProject pProjekt)
        {
            var lFilterKriterien = Filterkriterien.LeereListe;
            lFilterKriterien.Add(FilterkriteriumArt.Projekt, new Filterkriterium(pProjekt));
            lFilterKriterien.Add(FilterkriteriumArt.PauschalenIstZuAbschlag, new Filterkriterium(1));

            var lPauschalen = BcPauschale.Liefere(mDecorator.Kontext, lFilterKriterien);

            return lPauschalen.Where(x => x.ZuAbschlag).Count() > 0;
        }

        private decimal BerechneBetragZuAbschlag(decimal pBetragZeiteinträge, TProject pProjekt)
        {
            // Worked example: 4,250.00 of net revenue at a Prozentsatz of 3 gives 4250 / 100 * 3 =
            // 127.50 before rounding. Prüfe has already checked that Prozentsatz has a value, so
            // .Value does not throw here.
            var lBetrag = pBetragZeiteinträge / 100.0m * mKonfiguration.Prozentsatz.Value;
            // Uses the project's own rounding mode, so the same raw amount can end up different on
            // two projects.
            return pProjekt.Rundungsart.Runde(lBetrag);
        }

        /// <summary>
        /// English and French projects get their own text. Every other language falls back to the
        /// German text.
        /// </summary>
        private string LiefereText(TProject pProjekt)
        {
            switch (pProjekt.TLanguage.Sprache)
            {
                case TLanguage.SprachenDB.English:
                    return mKonfiguration.TextEnglisch;
                case TLanguage.SprachenDB.Francais:
                    return mKonfiguration.TextFranzösisch;
                default:
                    return mKonfiguration.TextDeutsch;
            }
        }

        /// <summary>
        /// Returns null when the account is not a revenue account.
        /// </summary>
        private static TMasterAccount LiefereErtragskonto(string pErtragskontoNummer, IKontext pKontext)
        {
            var lErtragskonto = LiefereKonto(pKontext, pErtragskontoNummer);

            if (IstKontoErtragskonto(lErtragskonto))
            {
                return lErtragskonto;
            }

            return null;
        }

        /// <summary>
        /// Looks up the account by number among the client's accounts and takes the first match, or
        /// null if there is none.
        /// </summary>
        private static TMasterAccount LiefereKonto(IKontext pKontext, string pKontoNummer)
        {
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            lFilter.FügeHinzu(FilterkriteriumArt.MasterAccountNumber, new Filterkriterium(pKontoNummer));
            lFilter.FügeHinzu(FilterkriteriumArt.MasterAccountFromClient, true);

            return BcKonto.Liefere(pKontext, lFilter).FirstOrDefault();
        }

        /// <summary>
        /// Only accounts whose TinType equals 1 count as revenue accounts here.
        /// </summary>
        private static bool IstKontoErtragskonto(TMasterAccount pKonto)
        {
            return pKonto.TinType == 1;
        }

        #endregion

        /// <summary>
        /// ActivityRequested event
        /// For communication with the ControlInstance
        /// </summary>
        public event ViewAktionAngefordertEventHandler FordertAktionAn;

        /// <summary>
        /// Löst Event FordertAktionAn aus.
        /// </summary>
        /// <param name="pQuelle">Sender</param>
        /// <param name="pArgumente">EventArgs</param>
        private void OnAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Does nothing when nobody has subscribed to the event.
            if (this.FordertAktionAn != null)
            {
                this.FordertAktionAn(pQuelle, pArgumente);
            }
        }

        /// <summary>
        /// Sets the correct valid actions of the control which are denotet by the parameter
        /// </summary>
        /// <param name="pQuelle"></param>
        /// <param name="pAktionen"></param>
        public void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pAktionen)
        {
        }

        public void FühreAktionAus(IView pQuelle, ViewAktionAngefordertEventArgs.AktionWert pAktion)
        {
        }

        /// <summary>
        /// Holds the result for one project. An entry with an error text is not OK, and its amount
        /// stays zero.
        /// </summary>
        private class VMProjekt
        {
            public VMProjekt(TProject pProjekt, decimal pBetragZuAbschlag)
            {
                this.Projekt = pProjekt;
                this.BetragZuAbschlag = pBetragZuAbschlag;
            }

            public VMProjekt(TProject pProjekt, string pFehlermeldung)
            {
                this.Projekt = pProjekt;
                this.Fehlermeldung = pFehlermeldung;
            }

            public TProject Projekt { get; private set; }

            public decimal BetragZuAbschlag { get; private set; }

            public string Fehlermeldung { get; private set; }

            /// <summary>
            /// An error text made only of whitespace still counts as OK.
            /// </summary>
            public bool OK
            {
                get { return string.IsNullOrWhiteSpace(Fehlermeldung); }
            }

            /// <summary>
            /// Alle möglichen Fehlertexte.
            /// </summary>
            public struct FehlerTexte
            {
                public const string KeinZugriff = "Sie verfügen nicht über Vollzugriff auf das Projekt.";
                public const string KeineErtragswirksameZeitleistungen = "Es sind keine ertragswirksamen Zeitleistungen vorhanden.";
                public const string KeineErtragswirksameZeitleistungeUndHonorare = "Es sind keine ertragswirksamen Zeitleistungen und auch keine Honorare vorhanden.";
                public const string KeineErtragswirksameZeitleistungeUndHonorareMitText = "Es sind keine ertragswirksamen Zeitleistungen und auch keine Honorare vorhanden, die im internen Text die Zeichenfolge '{0}' enthalten.";
                public const string KeineErtragswirksameZeitleistungeUndPauschalen = "Es sind keine ertragswirksamen Zeitleistungen und auch keine Pauschalen vorhanden.";
                public const string KeineErtragswirksameZeitleistungeUndPauschalenMitText = "Es sind keine ertragswirksamen Zeitleistungen und auch keine Pauschalen vorhanden, die im internen Text die Zeichenfolge '{0}' enthalten.";
                public const string KeineErtragswirksameZeitleistungeUndHonorareUndPauschalen = "Es sind keine ertragswirksamen Zeitleistungen, Honorare oder Pauschalen vorhanden.";
                public const string KeineErtragswirksameZeitleistungeUndHonorareUndPauschalenMitText = "Es sind keine ertragswirksamen Zeitleistungen und auch keine Honorare vorhanden, die im internen Text die Zeichenfolge '{0}' enthalten. Noch gibt es Pauschalen, die im internen Text die Zeichenfolge '{1}' enthalten.";
                public const string ZuAbschlagExistiert = "Es existiert bereits ein nicht verrechneter Zu-/Abschlag.";
            }
        }

        /// <summary>
        /// Konfigurationsklasse für den P5025 Bericht.
        /// </summary>
        public class Konfiguration
        {
            private decimal? mProzentsatz;
            private string mErtragskontoNummerMitMWST;
            private string mErtragskontoNummerOhneMWST;
            private string mTextDeutsch;
            private string mTextEnglisch;
            private string mTextFranzösisch;
            private bool? mHonorareEinbeziehen;
            private string mHonorareInternerTextFilter;
            private bool? mPauschalenEinbeziehen;
            private string mPauschalenInternerTextFilter;

            /// <summary>
            /// Liest die XML-Konfiguration und deserialisiert sie zu einer ConfigDaten-Objekt;
            /// </summary>
            /// <param name="pXMLKonfiguration">Die XML-Konfiguration im Serialisierten Zustand.</param>
            /// <returns>Ein ConfigDaten-Objekt.</returns>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // A blank XML string gives a configuration with every setting unset. Prüfe rejects
                // that configuration.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    return new Konfiguration();
                }

                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }

            /// <summary>
            /// Prüft die mindestens erforderlichen Einstellungen.
            /// </summary>
            /// <returns></returns>
            public bool Prüfe(IKontext pKontext)
            {
                if (!mProzentsatz.HasValue || string.IsNullOrEmpty(mErtragskontoNummerMitMWST) || string.IsNullOrEmpty(mErtragskontoNummerOhneMWST))
                {
                    Meldungen.ZeigeInfoMeldung("Die XML-Konfiguration des Plugins ist unvollständig!");
                    return false;
                }

                var lKonto = LiefereKonto(pKontext, mErtragskontoNummerMitMWST);
                if (lKonto == null)
                {
                    Meldungen.ZeigeInfoMeldung(
                        "Das in der XML-Konfiguration des Plugins definierte Konto (mit MWST) mit der Nr. '" + mErtragskontoNummerMitMWST +
                        "' konnte nicht gefunden werden!");
                    return false;
                }

                if (!IstKontoErtragskonto(lKonto))
                {
                    Meldungen.ZeigeInfoMeldung("Das in der XML-Konfiguration des Plugins definierte Konto (mit MWST) mit der Nr. '" +
                                               mErtragskontoNummerMitMWST + "' ist kein Ertragskonto!");
                    return false;
                }

                lKonto = LiefereKonto(pKontext, mErtragskontoNummerOhneMWST);
                if (lKonto == null)
                {
                    Meldungen.ZeigeInfoMeldung(
                        "Das in der XML-Konfiguration des Plugins definierte Konto (ohne MWST) mit der Nr. '" + mErtragskontoNummerOhneMWST +
                        "' konnte nicht gefunden werden!");
                    return false;
                }

                if (!IstKontoErtragskonto(lKonto))
                {
                    Meldungen.ZeigeInfoMeldung("Das in der XML-Konfiguration des Plugins definierte Konto mit der Nr. '" +
                                               mErtragskontoNummerOhneMWST + "' ist kein Ertragskonto!");
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Prozentsatz für die Berechnung der Pauschalen
            /// </summary>
            [DisplayName("Prozentsatz")]
            [Description("Prozentsatz für die Berechnung der Pauschalen")]
            public decimal? Prozentsatz
            {
                get { return mProzentsatz; }
                set { mProzentsatz = value; }
            }

            /// <summary>
            /// Nummer des Ertragskontos, welches verwendet werden soll, wenn MWST verrechnet wird.
            /// </summary>
            [DisplayName("Ertragskonto-Nummer (mit MWST)")]
            [Description("Nummer des Ertragskontos, welches verwendet werden soll, wenn MWST verrechnet wird.")]
            public string ErtragskontoNummerMitMWST
            {
                get { return mErtragskontoNummerMitMWST; }
                set { mErtragskontoNummerMitMWST = value; }
            }

            /// <summary>
            /// Nummer des Ertragskontos, welches verwendet werden soll, wenn keine MWST verrechnet wird.
            /// </summary>
            [DisplayName("Ertragskonto-Nummer (ohne MWST)")]
            [Description("Nummer des Ertragskontos, welches verwendet werden soll, wenn keine MWST verrechnet wird.")]
            public string ErtragskontoNummerOhneMWST
            {
                get { return mErtragskontoNummerOhneMWST; }
                set { mErtragskontoNummerOhneMWST = value; }
            }

            /// <summary>
            /// Text der Barauslagenpauschale auf Deutsch.
            /// </summary>
            [DisplayName("Deutscher Text der Barauslagenpauschale")]
            [Description("Deutscher Text der Barauslagenpauschale.")]
            public string TextDeutsch
            {
                get { return mTextDeutsch; }
                set { mTextDeutsch = value; }
            }

            /// <summary>
            /// Text der Barauslagenpauschale auf Englisch.
            /// </summary>
            [DisplayName("Englischer Text der Barauslagenpauschale")]
            [Description("Englischer Text der Barauslagenpauschale.")]
            public string TextEnglisch
            {
                get { return mTextEnglisch; }
                set { mTextEnglisch = value; }
            }

            /// <summary>
            /// Text der Barauslagenpauschale auf Französisch.
            /// </summary>
            [DisplayName("Französischer Text der Barauslagenpauschale")]
            [Description("Französischer Text der Barauslagenpauschale.")]
            public string TextFranzösisch
            {
                get { return mTextFranzösisch; }
                set { mTextFranzösisch = value; }
            }

            /// <summary>
            /// Sollen Honorare in die Berechnung einbezogen werden?
            /// </summary>
            [DisplayName("Honorare einbeziehen")]
            [Description("Sollen die Honorare in die Berechnung der Barauslagenpauschale einbezogen werden?")]
            public bool? HonorareEinbeziehen
            {
                get { return mHonorareEinbeziehen; }
                set { mHonorareEinbeziehen = value; }
            }

            /// <summary>
            /// Filter der sich auf den internen Text der Honorare bezieht.
            /// </summary>
            [DisplayName("Intern Text Filter für einzubeziehende Honorare")]
            [Description("Sollen nur Honorare in die Berechnung der Barauslagenpauschale einbezogen werden, welche diese Zeichenfolge im internen Text beinhalten?")]
            public string HonorareInternerTextFilter
            {
                get { return mHonorareInternerTextFilter; }
                set { mHonorareInternerTextFilter = value; }
            }

            /// <summary>
            /// Sollen Pauschalen in die Berechnung einbezogen werden?
            /// </summary>
            [DisplayName("Pauschalen einbeziehen")]
            [Description("Sollen die Pauschalen in die Berechnung der Barauslagenpauschale einbezogen werden?")]
            public bool? PauschalenEinbeziehen
            {
                get { return mPauschalenEinbeziehen; }
                set { mPauschalenEinbeziehen = value; }
            }

            /// <summary>
            /// Filter der sich auf den internen Text der Pauschalen bezieht.
            /// </summary>
            [DisplayName("Intern Text Filter für einzubeziehende Pauschalen")]
            [Description("Sollen nur Pauschalen in die Berechnung der Barauslagenpauschale einbezogen werden, welche diese Zeichenfolge im internen Text beinhalten?")]
            public string PauschalenInternerTextFilter
            {
                get { return mPauschalenInternerTextFilter; }
                set { mPauschalenInternerTextFilter = value; }
            }
        }
    }
}
