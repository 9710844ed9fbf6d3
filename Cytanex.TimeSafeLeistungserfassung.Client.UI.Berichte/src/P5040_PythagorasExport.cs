/*
 * Exports the addresses currently listed in the host's address view to a semicolon-separated CSV
 * file, as a plugin form that implements IBericht. ZeigeAnMitFilter stores the filter and checks
 * rights. It then either shows this form to an administrator, who has configuration and country
 * links, or calls FühreExportDurch directly. The export reads the XML configuration, checks
 * required fields, opens a database with country mappings and checks country data. It then
 * converts each IKunde into a PythagorasAdresse, cleans and limits field lengths, and writes the
 * file. Nested types hold validation results, the export row and MSTest tests for the static
 * helpers.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Microsoft.Data.SqlClient;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class P5040_PythagorasExport : Form, IBericht
    {
        /// <summary>
        /// Separator for both the header row and every data row, and also handed to CsvExport;
        /// changing it changes the file format for all sixteen columns at once.
        /// </summary>
        private const char mTrennzeichen = ';';

        /// <summary>
        /// Replaces the exact Environment.NewLine sequence in Name, FirstName and PID so that one
        /// record stays on one CSV row; on Windows "Muster\r\nAG" becomes "Muster,AG".
        /// </summary>
        private const string mErsatzZeilenumbruch = ",";

        /// <summary>
        /// Set only by ErzeugeDecorator; every member that reads the context, the filter or the
        /// report definition needs it to be set first, and Initialisiere throws while it is still
        /// null.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// Designer container released in Dispose; InitializeComponent never assigns it, so it
        /// stays null here.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// ZeigeAnMitFilter sets this visible before showing the form to an administrator; clicking
        /// it opens the configuration dialog for the stored report definition.
        /// </summary>
        private LinkLabel mLinkLabelKonfiguration;

        /// <summary>
        /// Runs the same export pipeline as the non-administrator path of ZeigeAnMitFilter.
        /// </summary>
        private UltraButton mButtonExport;

        /// <summary>
        /// Opens the country mapping editor on its own database connection.
        /// </summary>
        private UltraButton mButtonLandMapping;

        /// <summary>
        /// Builds the controls only; no decorator exists yet, so ErzeugeDecorator must run before
        /// any member that touches mDecorator.
        /// </summary>
        public P5040_PythagorasExport()
        {
            InitializeComponent();
        }

        #region IBericht

        /// <summary>
        /// The addresses come from the filter criteria passed to ZeigeAnMitFilter, so this list
        /// property is rejected both ways.
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Returns null until ErzeugeDecorator has been called.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

        /// <summary>
        /// Returns false so callers do not offer the Excel export, which ExportiereInExcel would
        /// reject anyway.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Liefert true wenn der momentan angemeldete Benutzer genügend Rechte hat, um den Bericht anzuzeigen.
        /// Wenn genügend Rechte vorhanden sind, dann wird es Möglich sein, den Bericht über die
        /// Methode ZeigeAn aufzurufen.
        /// Dieses Property soll verwendet werden um zu Prüfen ob der Bericht angezeigt werden kann. Wenn Ja, kann
        /// entweder direkt die Methode ZeigeAn aufgerufen werden, oder ein Vorschaubereich erzeugt werden.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            // Requires ErzeugeDecorator to have run, because it goes through mDecorator.Kontext.
            get
            {
                // Administrators pass whatever their individual rights are.
                if (mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator) return true;

                // Everyone else needs read access to addresses, matching the address list this
                // plugin exports.
                return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffAdressen.Lesen;
            }
        }

        /// <summary>
        /// Each call replaces the stored decorator, so the form always works with the context and
        /// definition passed last.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        /// <summary>
        /// Only checks the call order: a decorator must exist, otherwise a plain Exception is
        /// thrown.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        /// <summary>
        /// Returns false for every type, so the plugin is not offered for single objects.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        /// <summary>
        /// Gibt true zurück, wenn das Plugin für die entsprechende Programmvariante zur Verfügung steht.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        public bool IstHauptbericht
        {
            get
            {
                return true;
            }
        }

        public bool IstIndividuell
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// No preview: all work happens in ZeigeAnMitFilter and on the form's buttons.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return false;
            }
        }

        public bool LayoutImportExportMöglich
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// FühreExportDurch casts each listed object to IKunde, the base type returned below, so
        /// every entry must implement it.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(VMAdresse);
            }
        }

        public Type DatenquelleTypBasis
        {
            get
            {
                return typeof(IKunde);
            }
        }

        /// <summary>
        /// Accepts every filter; the real rights checks happen in ZeigeAnMitFilter.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Accepts every filter; whether the address list is present is checked in
        /// ZeigeAnMitFilter.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Nothing to reset, because no state outlives a single export.
        /// </summary>
        public void ReInitialisiere()
        {
        }

        /// <summary>
        /// The plugin is started through ZeigeAnMitFilter, so the Run overloads reject calls.
        /// </summary>
        public void Run()
        {
            throw new NotSupportedException();
        }

        public void Run(bool syncDocument)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Data is taken from the filter criteria, so none of the SetzeDatenquelle overloads are
        /// supported.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotSupportedException();
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotSupportedException();
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Generic plugin icons from the shared resources.
        /// </summary>
        public Bitmap SymbolGross
        {
            get
            {
                return Resources.plugins_32;
            }
        }

        public Bitmap SymbolKlein
        {
            get
            {
                return Resources.plugins_16;
            }
        }

        public BerichtTyp Typ
        {
            get
            {
                // Makes the host treat this report as a plugin.
                return new BerichtTyp(BerichtTyp.Konstanten.Plugin);
            }
        }

        /// <summary>
        /// Does nothing; only the overload that takes Filterkriterien performs the export.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
        }

        /// <summary>
        /// Zeigt den Bericht an.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Stored first, because FühreExportDurch reads the address list from
            // mDecorator.Filterkriterien and not from a parameter.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The DetailFelderSichtbar entry carries the listed addresses; without it there is
            // nothing to export, so the user gets a hint and the method ends.
            if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.DetailFelderSichtbar))
            {
                Meldungen.ZeigeInfoMeldung("Das Plugin kann nur ausgeführt werden, wenn Sie sich in «Adressen» befinden und Einträge in der Liste angezeigt werden!");

                return;
            }

            // Administrators get the form itself, modal, and exporting waits until they press the
            // button.
            if (mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator)
            {
                // Admin kann Konfigurationsdialog aufrufen
                mLinkLabelKonfiguration.Visible = true;

                // Uses the first open application form as owner so that the modal dialog stays
                // above it.
                Form lMainForm = Application.OpenForms[0];
                ShowDialog(lMainForm);
                return;
            }

            // Non-administrators never see the form; the configuration is read from the report
            // definition's XML for the rights check.
            var lKonfiguration = P5040_PythagorasKonfigurationsDialog.Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

            // If a rights attribute is configured, the signed-in user's employee record must have
            // that yes/no attribute set; the comparison is != true, so both null and false deny.
            if (lKonfiguration.RechtExport.HasValue)
            {
                // If Prüfe returns false the method ends here without exporting.
                if (!lKonfiguration.Prüfe(mDecorator.Kontext)) return;

                // The employee is looked up by the signed-in user's ID so that the configured
                // attribute can be read from it.
                var lMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, mDecorator.Kontext.AngemeldeterBenutzer.ID);

                if (lMitarbeiter.LiefereAttributWert(lKonfiguration.RechtExport.Value).WertJaNein != true)
                {
                    Meldungen.ZeigeInfoMeldung("Sie sind nicht berechtigt Daten nach Excel zu exportieren!");

                    return;
                }
            }
            else if (mDecorator.Kontext.SystemEinstellungen.ExcelExportNurFürAdministratoen)
            {
                // Without a configured rights attribute the system-wide setting applies;
                // administrators already returned above, so it denies every user who reaches this
                // line.
                Meldungen.ZeigeInfoMeldung("Sie sind nicht berechtigt Daten nach Excel zu exportieren!");

                return;
            }

            // Runs the export directly, without showing the form.
            FühreExportDurch();
        }
        #endregion

        /// <summary>
        /// Builds an Infragistics ValueList with each employee as data value and GanzerName as
        /// display text, in list order.
        /// </summary>
        private ValueList ErzeugeMitarbeiterValueListe(List<TEmployee> pMitarbeiterListe)
        {
            ValueList lResultat = new ValueList();

            pMitarbeiterListe.ForEach(lMitarbeiter => lResultat.ValueListItems.Add(lMitarbeiter, lMitarbeiter.GanzerName));

            return lResultat;
        }

        /// <summary>
        /// Runs the export steps in a fixed order. Each failed check shows its message and ends the
        /// method, so only the first failing address is reported. Exceptions inside the try block
        /// are either turned into a locked-file message or rethrown wrapped.
        /// </summary>
        private void FühreExportDurch()
        {
            // Read again here because the export button reaches this method without going through
            // ZeigeAnMitFilter.
            var lKonfiguration = P5040_PythagorasKonfigurationsDialog.Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

            // Configuration check first, so nothing is read or written when Prüfe returns false.
            if (!lKonfiguration.Prüfe(mDecorator.Kontext)) return;

            // The filter must really be this Dictionary type and every DatenObjekte entry must be
            // an IKunde; a failing cast here happens before the try block and is not wrapped.
            List<IKunde> lTimesafeAdressen = ((Dictionary<FilterkriteriumArt, Filterkriterium>)mDecorator.Filterkriterien)[FilterkriteriumArt.DetailFelderSichtbar].DatenObjekte.Cast<IKunde>().ToList();

            // Required fields are checked before a database connection is opened, so missing names
            // are reported without connecting.
            DatenValidierung lValidierungsResultat = ValidiereMussfelder(lTimesafeAdressen, lKonfiguration);

            if (lValidierungsResultat.Prüfresultat == DatenValidierung.Resultat.Fehler)
            {
                Meldungen.ZeigeInfoMeldung(lValidierungsResultat.Meldung);

                return;
            }

            // Built outside the try block so the catch block can test this exact file for a lock.
            var lDateiname = Path.Combine(lKonfiguration.SpeicherOrt, lKonfiguration.Dateiname);

            try
            {
                // One connection serves country validation and conversion; the using block
                // disposes it after the file is written or after an early return.
                using (var lPythagorasDB = ErzeugePythagorasDB(mDecorator.Kontext.Parameter.ConnectionString, mDecorator.Kontext.Parameter.IstNET48Client))
                {
                    // Country texts must resolve before conversion, because Konvertiere uses the
                    // lookup that discards the ambiguity message, and a text with no match would
                    // come out as an empty column.
                    DatenValidierung lValidierungsResultatDB = ValidiereLänderDaten(lPythagorasDB, lTimesafeAdressen, lKonfiguration);

                    if (lValidierungsResultatDB.Prüfresultat == DatenValidierung.Resultat.Fehler)
                    {
                        Meldungen.ZeigeInfoMeldung(lValidierungsResultatDB.Meldung);

                        return;
                    }

                    List<PythagorasAdresse> lPythagorasAdressen = Konvertiere(lPythagorasDB, lTimesafeAdressen, lKonfiguration);

                    // Line breaks are replaced before the length check, so lengths are measured on
                    // the text that is finally written; on Windows "\r\n" turns into "," and the
                    // text gets one character shorter.
                    lPythagorasAdressen.ForEach((lPythagorasAdresse) => lPythagorasAdresse.ErsetzeZeilenUmbrüche());

                    // May ask the user once per overlong address: Ja hides later prompts, Nein
                    // keeps asking, Abbrechen or any other answer ends the export with Fehler.
                    DatenValidierung lValidierungsResultatFelderLänge = ValidiereFeldLängen(lPythagorasAdressen, BehandleFeldLängenValidatorWarnmeldung);

                    if (lValidierungsResultatFelderLänge.Prüfresultat == DatenValidierung.Resultat.Fehler)
                    {
                        Meldungen.ZeigeInfoMeldung(lValidierungsResultatFelderLänge.Meldung);

                        return;
                    }

                    // Truncation happens only after the user has accepted the warnings: PID is cut
                    // to 40 characters, Name and FirstName to 255.
                    lPythagorasAdressen.ForEach((lPythagorasAdresse) => lPythagorasAdresse.KürzeCharFelder());

                    // StreamWriter is opened with append false, so an existing file with the same
                    // name is overwritten.
                    ExportiereCSV(lPythagorasAdressen, lDateiname);

                    Meldungen.ZeigeInfoMeldung($"Der Export wurde erfolgreich durchgeführt und die Datei wurde unter {lDateiname} gespeichert!");
                }
            }
            catch (Exception ex)
            {
                // The lock test can itself throw; that failure is ignored so the original
                // exception still reaches the rethrow below.
                try
                {
                    // A file held open by another program is reported as a message and the
                    // exception is swallowed.
                    if (HilfsFunktionen.IstDateiGelocked(lDateiname))
                    {
                        Meldungen.ZeigeInfoMeldung($"Der Export ist nicht möglich, da die zu erzeugende Datei {lDateiname} derzeit geöffnet ist. Nachfolgend die Details der Meldung:\r\n{ex.Message}");

                        return;
                    }
                }
                catch
                {
                }

                // Any other failure is rethrown with a German prefix and keeps the original as
                // InnerException.
                throw new Exception($"Beim Exportieren der Daten in eine CSV-Datei ist der folgende Fehler aufgetreten:{Environment.NewLine}{ex.Message}", ex);
            }
        }

        /// <summary>
        /// Stops at the first address with a missing required field. Types other than Organisation
        /// and Kontakt pass this check, but Konvertiere rejects them later.
        /// </summary>
        private DatenValidierung ValidiereMussfelder(List<IKunde> pAdressen, P5040_PythagorasKonfigurationsDialog.Konfiguration pKonfiguration)
        {
            foreach (IKunde lAdresse in pAdressen)
            {
                switch (lAdresse.KundenTyp)
                {
                    case KundenTyp.Organisation:
                        DatenValidierung lResultatOrg = ValidiereMussfelder(lAdresse as TOrganization);

                        if (lResultatOrg.Prüfresultat == DatenValidierung.Resultat.Fehler)
                        {
                            return lResultatOrg;
                        }
                        break;
                    case KundenTyp.Kontakt:
                        // PersonTypID must be configured as soon as one contact is listed; .Value
                        // on an empty Nullable throws InvalidOperationException.
                        DatenValidierung lResultatKontakt = ValidiereMussfelder(lAdresse as TContact, pKonfiguration.PersonTypID.Value);

                        if (lResultatKontakt.Prüfresultat == DatenValidierung.Resultat.Fehler)
                        {
                            return lResultatKontakt;
                        }
                        break;
                }
            }

            return DatenValidierung.OK;
        }

        /// <summary>
        /// An organisation fails when its name is null, empty or whitespace only.
        /// </summary>
        private static DatenValidierung ValidiereMussfelder(TOrganization pOrganisation)
        {
            if (string.IsNullOrWhiteSpace(pOrganisation?.KundenName))
            {
                return new DatenValidierung(DatenValidierung.Resultat.Fehler, $"Für die Organisation mit ID '{pOrganisation.ID}' ist kein Name definiert!");
            }
            return DatenValidierung.OK;
        }

        /// <summary>
        /// A contact needs a last name that is not null or empty, and the configured person-type
        /// attribute must give non-empty text; ValidiereMussfelder for contacts uses IsNullOrEmpty,
        /// so a last name of spaces alone passes.
        /// </summary>
        private static DatenValidierung ValidiereMussfelder(TContact pKontakt, Guid pSchlüsselPersonTypID)
        {
            if (string.IsNullOrEmpty(pKontakt?.StrLastName))
            {
                return new DatenValidierung(DatenValidierung.Resultat.Fehler, $"Für den Kontakt mit ID '{pKontakt.ID}' ist kein Nachname definiert!)");
            }

            // The attribute's ToString result is tested, so a value whose text form is empty fails
            // the check.
            if (string.IsNullOrEmpty(pKontakt.LiefereAttributWert(pSchlüsselPersonTypID).ToString()))
            {
                return new DatenValidierung(DatenValidierung.Resultat.Fehler, $"Beim Kontakt '{pKontakt.GanzerName}' mit ID '{pKontakt.ID}' ist das freie Feld 'juristische oder natürliche Person' nicht definiert!");
            }

            return DatenValidierung.OK;
        }

        /// <summary>
        /// Immutable result of a check with a level and an optional message, shared by every
        /// validator and by the tests. In this file only ValidiereCharFeldLängen produces Warnung.
        /// </summary>
        public class DatenValidierung
        {
            public enum Resultat
            {
                OK,
                Fehler,
                Warnung
            }

            /// <summary>
            /// Used for results without text; Meldung stays null.
            /// </summary>
            public DatenValidierung(Resultat pPrüfresultat)
                : this(pPrüfresultat, null)
            {
            }

            public DatenValidierung(Resultat pPrüfresultat, string pMeldung)
            {
                Prüfresultat = pPrüfresultat;

                Meldung = pMeldung;
            }

            /// <summary>
            /// Each access creates a new instance with a null message, so callers compare
            /// Prüfresultat and never references.
            /// </summary>
            public static DatenValidierung OK
            {
                get
                {
                    return new DatenValidierung(Resultat.OK);
                }
            }
            public Resultat Prüfresultat { get; private set; }

            public string Meldung { get; private set; }
        }

        /// <summary>
        /// Returns the first failure only, prefixed with the address name so the user can find the
        /// record.
        /// </summary>
        private static DatenValidierung ValidiereLänderDaten(PythagorasDB pPythagorasDB, List<IKunde> pAdressen, P5040_PythagorasKonfigurationsDialog.Konfiguration pKonfiguration)
        {
            foreach (IKunde lAdresse in pAdressen)
            {
                DatenValidierung lValidierung = ValidiereLänderDaten(pPythagorasDB, lAdresse, pKonfiguration);

                if (lValidierung.Prüfresultat == DatenValidierung.Resultat.Fehler)
                {
                    return new DatenValidierung(DatenValidierung.Resultat.Fehler, "Fehler bei der Validierung der Adresse '" + lAdresse.KundenName + "': " + lValidierung.Meldung);
                }
            }

            return DatenValidierung.OK;
        }

        /// <summary>
        /// For every country field the rule is the same: an ambiguity message is an error, and
        /// non-blank text without a match is an error. A blank field passes. Organisations check
        /// ISO code and country name; contacts also check the two nationality attributes.
        /// </summary>
        private static DatenValidierung ValidiereLänderDaten(PythagorasDB pPythagorasDB, IKunde pAdresse, P5040_PythagorasKonfigurationsDialog.Konfiguration pKonfiguration)
        {
            switch (pAdresse.KundenTyp)
            {
                case KundenTyp.Organisation:
                    TOrganization lOrganisation = (TOrganization)pAdresse;

                    // The numeric result only shows whether a match exists; the code itself is
                    // looked up again in Konvertiere.
                    int? lLändercodeFürLändernameNummer = SucheLänderCode(pPythagorasDB, lOrganisation.ISO_Ländercode, out string lLandDatenFehlermeldung);

                    if (!string.IsNullOrEmpty(lLandDatenFehlermeldung))
                    {
                        return new DatenValidierung(DatenValidierung.Resultat.Fehler, lLandDatenFehlermeldung);
                    }
                    if (!string.IsNullOrWhiteSpace(lOrganisation.ISO_Ländercode) && !lLändercodeFürLändernameNummer.HasValue)
                    {
                        return new DatenValidierung(DatenValidierung.Resultat.Fehler, $"Kein Land zu ISO-Ländercode '{lOrganisation.ISO_Ländercode}' gefunden");
                    }

                    // SucheLänderCodeInListe resets the out message to null on every call, so a
                    // message from the previous lookup cannot carry over.
                    lLändercodeFürLändernameNummer = SucheLänderCode(pPythagorasDB, lOrganisation.Land, out lLandDatenFehlermeldung);

                    if (!string.IsNullOrEmpty(lLandDatenFehlermeldung))
                    {
                        return new DatenValidierung(DatenValidierung.Resultat.Fehler, lLandDatenFehlermeldung);
                    }
                    if (!string.IsNullOrWhiteSpace(lOrganisation.Land) && !lLändercodeFürLändernameNummer.HasValue)
                    {
                        return new DatenValidierung(DatenValidierung.Resultat.Fehler, $"Kein Land zu Landname '{lOrganisation.Land}' gefunden");
                    }
                    return DatenValidierung.OK;

                case KundenTyp.Kontakt:
                    TContact lKontakt = (TContact)pAdresse;

                    lLändercodeFürLändernameNummer = SucheLänderCode(pPythagorasDB, lKontakt.ISO_Ländercode, out lLandDatenFehlermeldung);

                    if (!string.IsNullOrEmpty(lLandDatenFehlermeldung))
                    {
                        return new DatenValidierung(DatenValidierung.Resultat.Fehler, lLandDatenFehlermeldung);
                    }
                    if (!string.IsNullOrWhiteSpace(lKontakt.ISO_Ländercode) && !lLändercodeFürLändernameNummer.HasValue)
                    {
                        return new DatenValidierung(DatenValidierung.Resultat.Fehler, $"Kein Land zu ISO-Ländercode '{lKontakt.ISO_Ländercode}' gefunden");
                    }

                    lLändercodeFürLändernameNummer = SucheLänderCode(pPythagorasDB, lKontakt.Land, out lLandDatenFehlermeldung);

                    if (!string.IsNullOrEmpty(lLandDatenFehlermeldung))
                    {
                        return new DatenValidierung(DatenValidierung.Resultat.Fehler, lLandDatenFehlermeldung);
                    }
                    if (!string.IsNullOrWhiteSpace(lKontakt.Land) && !lLändercodeFürLändernameNummer.HasValue)
                    {
                        return new DatenValidierung(DatenValidierung.Resultat.Fehler, $"Kein Land zu Landname '{lKontakt.Land}' gefunden");
                    }

                    // NationalityCode must be configured whenever a contact is listed, because
                    // .Value is read unconditionally.
                    string lNationalitätLandName = lKontakt.LiefereAttributWert(pKonfiguration.NationalityCode.Value).ToString();

                    lLändercodeFürLändernameNummer = SucheLänderCode(pPythagorasDB, lNationalitätLandName, out lLandDatenFehlermeldung);

                    if (!string.IsNullOrEmpty(lLandDatenFehlermeldung))
                    {
                        return new DatenValidierung(DatenValidierung.Resultat.Fehler, lLandDatenFehlermeldung);
                    }

                    if (!string.IsNullOrWhiteSpace(lNationalitätLandName) && !lLändercodeFürLändernameNummer.HasValue)
                    {
                        return new DatenValidierung(DatenValidierung.Resultat.Fehler, $"Kein Land zu frei definierbarem Feld 'Nationalität 1' '{lNationalitätLandName}' gefunden");
                    }

                    // Same check for the second nationality; NationalityCode2 must be configured
                    // as well.
                    lNationalitätLandName = lKontakt.LiefereAttributWert(pKonfiguration.NationalityCode2.Value).ToString();

                    lLändercodeFürLändernameNummer = SucheLänderCode(pPythagorasDB, lNationalitätLandName, out lLandDatenFehlermeldung);

                    if (!string.IsNullOrEmpty(lLandDatenFehlermeldung))
                    {
                        return new DatenValidierung(DatenValidierung.Resultat.Fehler, lLandDatenFehlermeldung);
                    }

                    if (!string.IsNullOrWhiteSpace(lNationalitätLandName) && !lLändercodeFürLändernameNummer.HasValue)
                    {
                        return new DatenValidierung(DatenValidierung.Resultat.Fehler, $"Kein Land zu frei definierbarem Feld 'Nationalität 2' '{lNationalitätLandName}' gefunden");
                    }

                    return DatenValidierung.OK;
            }

            // Other customer types pass here; Konvertiere throws NotSupportedException for them
            // later.
            return DatenValidierung.OK;
        }

        /// <summary>
        /// Matches the input with exact string.Equals against both ISO codes and ten name columns,
        /// then sorts by numeric code. Blank input returns null with no message and no query.
        /// Example: three rows with alpha-2 "de" and codes 333, 222 and 111 return 111 together
        /// with an ambiguity message.
        /// </summary>
        private static int? SucheLänderCodeInListe(IQueryable<PythagorasLandmapping> pLandmappings, string pLänderKennung, out string pFehlerMeldung)
        {
            pFehlerMeldung = null;

            if (string.IsNullOrWhiteSpace(pLänderKennung))
            {
                return null;
            }

            // In the in-memory queries the tests use, Equals is ordinal, so "DE" does not match
            // "de".
            var lLänder = pLandmappings.Where(lLand =>
                pLänderKennung.Equals(lLand.ISOCodeAlpha2) ||
                pLänderKennung.Equals(lLand.ISOCodeAlpha3)

                ||
                pLänderKennung.Equals(lLand.NameDE) ||
                pLänderKennung.Equals(lLand.NameEN) ||
                pLänderKennung.Equals(lLand.NameES) ||
                pLänderKennung.Equals(lLand.NameIT) ||
                pLänderKennung.Equals(lLand.NameFR) ||
                pLänderKennung.Equals(lLand.NameIndividuell1) ||
                pLänderKennung.Equals(lLand.NameIndividuell2) ||
                pLänderKennung.Equals(lLand.NameIndividuell3) ||
                pLänderKennung.Equals(lLand.NameIndividuell4) ||
                pLänderKennung.Equals(lLand.NameIndividuell5)
            ).OrderBy(lLand => lLand.ISOCodeNumerisch);

            // The query is evaluated twice, once by Count and once by FirstOrDefault below.
            if (lLänder.Count() > 1)
            {
                // The message is set, but the lowest code is still returned; the validation
                // callers treat any non-null message as an error.
                pFehlerMeldung = $"Der Ländername '{pLänderKennung}' ist in der Länderverwaltung mehrfach vorhanden. Daher konnte kein eindeutiger Länder-Code ermittelt werden.";
            }

            // Null when nothing matched; the null-conditional avoids an exception on an empty
            // result.
            return lLänder.FirstOrDefault()?.ISOCodeNumerisch;
        }

        /// <summary>
        /// Used by validation, which needs the ambiguity message as well as the code.
        /// </summary>
        private static int? SucheLänderCode(PythagorasDB pPythagorasDB, string pLänderKennung, out string pMeldung)
        {
            int? lResultat = SucheLänderCodeInListe(pPythagorasDB.Landmappings, pLänderKennung, out string lMeldung);

            pMeldung = lMeldung;

            return lResultat;
        }

        /// <summary>
        /// Used during conversion after validation has passed; any ambiguity is ignored and the
        /// lowest numeric code is taken.
        /// </summary>
        private static int? SucheLänderCode(PythagorasDB pPythagorasDB, string pLänderKennung)
        {
            return SucheLänderCodeInListe(pPythagorasDB.Landmappings, pLänderKennung, out _);
        }

        /// <summary>
        /// One output row per input address, in input order; an unsupported customer type throws
        /// and stops the whole conversion.
        /// </summary>
        public static List<PythagorasAdresse> Konvertiere(PythagorasDB pPythagorasDB, List<IKunde> pTimeSafeAdressen, P5040_PythagorasKonfigurationsDialog.Konfiguration pKonfiguration)
        {
            List<PythagorasAdresse> lResultat = new List<PythagorasAdresse>();

            foreach (var lAdresse in pTimeSafeAdressen)
            {
                var lKonvertierteAdresse = Konvertiere(pPythagorasDB, pKonfiguration, lAdresse);

                lResultat.Add(lKonvertierteAdresse);
            }

            return lResultat;
        }

        /// <summary>
        /// Picks the organisation or contact mapping by KundenTyp; direct casts rely on KundenTyp
        /// matching the runtime type.
        /// </summary>
        private static PythagorasAdresse Konvertiere(PythagorasDB pPythagorasDB, P5040_PythagorasKonfigurationsDialog.Konfiguration pKonfiguration, IKunde pTimeSafeAdresse)
        {
            switch (pTimeSafeAdresse.KundenTyp)
            {
                case KundenTyp.Organisation:
                    var lOrganisation = (TOrganization)pTimeSafeAdresse;

                    return Konvertiere(pPythagorasDB, pKonfiguration, lOrganisation);

                case KundenTyp.Kontakt:
                    var lKontakt = (TContact)pTimeSafeAdresse;

                    return Konvertiere(pPythagorasDB, pKonfiguration, lKontakt);
                default:
                    throw new NotSupportedException($"Der Kundentyp '{pTimeSafeAdresse.KundenTyp}' wird nicht unterstützt!");
            }
        }

        /// <summary>
        /// Maps a contact. The person-type attribute decides both PersonTypeID and GenderID, birth
        /// date has a fallback, and country fields become numeric codes as text.
        /// </summary>
        private static PythagorasAdresse Konvertiere(PythagorasDB pPythagorasDB, P5040_PythagorasKonfigurationsDialog.Konfiguration pKonfiguration, TContact pKontakt)
        {
            PythagorasAdresse lAdresse = new PythagorasAdresse
            {
                PID = LieferePID(pKontakt),
            };

            // Compared in lower case: "Juristische Person" counts as a legal person, while any
            // other text, such as "juristisch", counts as a natural person.
            var lIstJuristischePerson = pKontakt.LiefereAttributWert(pKonfiguration.PersonTypID.Value).ToString().ToLower().Equals("juristische person");

            // A legal person gives "U" here and "E" as GenderID; otherwise "N", with the gender
            // taken from the attribute.
            lAdresse.PersonTypeID = LieferePersonTypeID(pKontakt, lIstJuristischePerson);
            lAdresse.RelationStateID = LiefereRelationStateID(pKontakt.Aktiv);
            lAdresse.Name = pKontakt.StrLastName;
            lAdresse.FirstName = pKontakt.StrFirstName;

            lAdresse.DateOfBirth = LiefereDateOfBirth(pKontakt, pKonfiguration.DateOfBirthKontakt);

            // DateOfDeathKontakt must be configured; .Value throws otherwise.
            AttributWert lDateOfDeath = pKontakt.LiefereAttributWert(pKonfiguration.DateOfDeathKontakt.Value);

            lAdresse.DateOfDeath = lDateOfDeath.WertDatum;

            // Lookups use WertZeichen; no match or blank text gives a null int?, whose ToString is
            // "", so the column stays empty.
            lAdresse.NationalityCode = SucheLänderCode(pPythagorasDB, pKontakt.LiefereAttributWert(pKonfiguration.NationalityCode.Value).WertZeichen).ToString();
            lAdresse.Nationality2Code = SucheLänderCode(pPythagorasDB, pKontakt.LiefereAttributWert(pKonfiguration.NationalityCode2.Value).WertZeichen).ToString();
            // Domicile is resolved from Land only, while validation checked ISO_Ländercode too.
            lAdresse.DomicileCode = SucheLänderCode(pPythagorasDB, pKontakt.Land).ToString();

            // The gender attribute's text is mapped case-insensitively below; unknown text becomes
            // "U".
            string lGenderTimesafe = pKontakt.LiefereAttributWert(pKonfiguration.GenderID.Value).ToString();

            lAdresse.GenderID = LiefereGenderID(pKontakt.KundenTyp, lIstJuristischePerson, lGenderTimesafe);

            return lAdresse;
        }

        /// <summary>
        /// Maps an organisation: PersonTypeID and GenderID are fixed, and both date attributes must
        /// be configured. FirstName and the nationality codes are left null.
        /// </summary>
        private static PythagorasAdresse Konvertiere(PythagorasDB pPythagorasDB, P5040_PythagorasKonfigurationsDialog.Konfiguration pKonfiguration, TOrganization pOrganisation)
        {
            PythagorasAdresse lAdresse = new PythagorasAdresse
            {
                PID = LieferePID(pOrganisation),
                PersonTypeID = LieferePersonTypeID(pOrganisation),
                RelationStateID = LiefereRelationStateID(pOrganisation.Aktiv),
                Name = pOrganisation.KundenName,
            };

            AttributWert lDateOfBirth = pOrganisation.LiefereAttributWert(pKonfiguration.DateOfBirthOrganisation.Value);

            lAdresse.DateOfBirth = lDateOfBirth.WertDatum;

            AttributWert lDateOfDeath = pOrganisation.LiefereAttributWert(pKonfiguration.DateOfDeathOrganisation.Value);

            lAdresse.DateOfDeath = lDateOfDeath.WertDatum;

            lAdresse.DomicileCode = SucheLänderCode(pPythagorasDB, pOrganisation.Land).ToString();

            lAdresse.GenderID = LiefereGenderID(pOrganisation.KundenTyp);

            return lAdresse;
        }

        /// <summary>
        /// Organisations get an "O" suffix so that an organisation and a contact with the same ID
        /// stay distinct, for example "42O" and "42".
        /// </summary>
        private static string LieferePID(IKunde pAdresse)
        {
            switch (pAdresse.KundenTyp)
            {
                case KundenTyp.Organisation:
                    return pAdresse.ID + "O";
                case KundenTyp.Kontakt:
                    return pAdresse.ID + "";
                default:
                    throw new NotSupportedException($"Der Kundentyp {pAdresse.KundenTyp} wird nicht unterstützt!");
            }
        }

        /// <summary>
        /// Every inactive address maps to the same code, whatever other state it has.
        /// </summary>
        private static string LiefereRelationStateID(bool pAktiv)
        {
            if (!pAktiv) return "7"; // inaktiv

            return "2"; // aktiv
        }

        /// <summary>
        /// Checks in order: an organisation wins, then the legal-person flag, then the gender text
        /// with "U" as fallback; the tests pin each branch.
        /// </summary>
        private static string LiefereGenderID(KundenTyp pKundenTyp, bool pMarkiertAlsJuristischePerson = false, string pTimeSafeGenderCode = null)
        {
            if (pKundenTyp == KundenTyp.Organisation)
            { 
                return "E"; // juristische Person
            }

            if (pMarkiertAlsJuristischePerson) 
            { 
                return "E"; // juristische Person
            }

            return LiefereGenderID(pTimeSafeGenderCode, "U");
        }

        /// <summary>
        /// Lower-casing makes "W" and "w" both give "F"; blank text and any value other than w or m
        /// return the fallback passed in.
        /// </summary>
        private static string LiefereGenderID(string pTimeSafeGenderCode, string pGenderID_Undefiniert)
        {
            if (string.IsNullOrWhiteSpace(pTimeSafeGenderCode)) { return pGenderID_Undefiniert; }

            switch (pTimeSafeGenderCode.ToLower())
            {
                case "w": return "F"; // weiblich

                case "m": return "M"; // männlich

                default: return pGenderID_Undefiniert; // undefiniert/unbekannt
            }
        }

        /// <summary>
        /// Always passes true, so every organisation becomes "U".
        /// </summary>
        private static string LieferePersonTypeID(TOrganization pOrganisation)
        {
            return LieferePersonTypeID(pOrganisation, true);
        }

        /// <summary>
        /// The flag wins over the type; only a contact that is not marked as a legal person becomes
        /// "N".
        /// </summary>
        private static string LieferePersonTypeID(IKunde pAdresse, bool pMarkiertAlsJuristischePerson)
        {
            if (pMarkiertAlsJuristischePerson)
            {
                return "U"; // Unternehmen / juristische Person
            }

            if (pAdresse.KundenTyp == KundenTyp.Organisation)
            {
                return "U"; // Unternehmen / juristische Person
            }

            return "N"; // Natürliche Person
        }

        /// <summary>
        /// The built-in birth date is preferred; only if it is empty and an attribute is configured
        /// is the attribute's date used, otherwise null.
        /// </summary>
        private static DateTime? LiefereDateOfBirth(TContact pKontakt, Guid? pGuidFreiesFeldDateOfBirth)
        {
            DateTime? lResultat = pKontakt.Geburtsdatum;

            if (lResultat.HasValue)
            {
                return pKontakt.Geburtsdatum;
            }
            else if (pGuidFreiesFeldDateOfBirth.HasValue)
            {
                AttributWert lDateOfBirth = pKontakt.LiefereAttributWert(pGuidFreiesFeldDateOfBirth.Value);

                return lDateOfBirth.WertDatum;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns at once on Fehler and otherwise keeps the last Warnung, or OK if no row warned.
        /// With rows [ok, long, long], Ja prompts once and Nein prompts twice, both ending in
        /// Warnung; Abbrechen ends in Fehler on the first long row.
        /// </summary>
        private static DatenValidierung ValidiereFeldLängen(List<PythagorasAdresse> pPythagorasAdressen, Func<string, MsgBoxJaNeinAbbrechenAntwort> pWarnmeldungHandler)
        {
            bool lUnterdrückeWeitereWarnungen = false;

            DatenValidierung lResultat = DatenValidierung.OK;

            foreach (var lAdresse in pPythagorasAdressen)
            {
                DatenValidierung lValidierung = lAdresse.ValidiereCharFeldLängen();

                switch (lValidierung.Prüfresultat)
                {
                    case (DatenValidierung.Resultat.Fehler):
                        return lValidierung;

                    case DatenValidierung.Resultat.Warnung:

                        lResultat = lValidierung;

                        if (!lUnterdrückeWeitereWarnungen)
                        {
                            // The handler gets the row's message plus a question; in production
                            // this is a Ja/Nein/Abbrechen message box.
                            switch (pWarnmeldungHandler.Invoke(lValidierung.Meldung + $"\nSollen weitere Warnungen bzgl. der Feldlänge unterdrückt werden?"))
                            {
                                case MsgBoxJaNeinAbbrechenAntwort.Ja:
                                    lUnterdrückeWeitereWarnungen = true;
                                    break;
                                case MsgBoxJaNeinAbbrechenAntwort.Nein:
                                    break;
                                case MsgBoxJaNeinAbbrechenAntwort.Abbrechen:
                                default:
                                    return new DatenValidierung(DatenValidierung.Resultat.Fehler, "Die Verarbeitung wurde durch den Benutzer abgebrochen!");
                            }
                        }

                        break;

                    case DatenValidierung.Resultat.OK:
                        break;
                }
            }

            return lResultat;
        }

        /// <summary>
        /// Production handler; the tests pass fixed answers instead, so the loop runs without a UI.
        /// </summary>
        private static MsgBoxJaNeinAbbrechenAntwort BehandleFeldLängenValidatorWarnmeldung(string pMeldung)
        {
            return Meldungen.ZeigeJaNeinAbbrechenMeldung(null, pMeldung);
        }

        /// <summary>
        /// Nested so that it can call the private static helpers; none of the tested methods need
        /// the form or a database.
        /// </summary>
        [TestClass]
        public class _PythagorasAutomatischeTests
        {
            /// <summary>
            /// Fixture lengths are built with new string('e', n) to sit exactly below, on or above
            /// the 40 and 255 limits.
            /// </summary>
            public PythagorasAdresse KorrekteAdresse()
            {
                return new PythagorasAdresse()
                {
                    PID = "1",
                    PersonTypeID = "m",
                    RelationStateID = "2",
                    Name = $"{new string('e', 4)}",
                    FirstName = $"{new string('e', 9)}"
                };
            }

            /// <summary>
            /// Exactly on the limits; the checks use &gt;, so these lengths must pass without a
            /// warning.
            /// </summary>
            public PythagorasAdresse AdresseAufGrenze()
            {
                return new PythagorasAdresse()
                {
                    PID = $"{new string('e', 40)}",
                    PersonTypeID = "m",
                    RelationStateID = "2",
                    Name = $"{new string('e', 255)}",
                    FirstName = $"{new string('e', 255)}"
                };
            }

            /// <summary>
            /// One character over the PID limit, 41 against 40.
            /// </summary>
            public PythagorasAdresse PIDZuLang()
            {
                return new PythagorasAdresse()
                {
                    PID = $"{new string('e', 41)}",
                    PersonTypeID = "m",
                    RelationStateID = "2",
                    Name = $"{new string('e', 255)}",
                    FirstName = $"{new string('e', 255)}"
                };
            }

            public PythagorasAdresse NameZuLang()
            {
                return new PythagorasAdresse()
                {
                    PID = $"{new string('e', 40)}",
                    PersonTypeID = "m",
                    RelationStateID = "2",
                    Name = $"{new string('e', 256)}",
                    FirstName = $"{new string('e', 255)}"
                };
            }

            public PythagorasAdresse VornameZuLang()
            {
                return new PythagorasAdresse()
                {
                    PID = $"{new string('e', 40)}",
                    PersonTypeID = "m",
                    RelationStateID = "2",
                    Name = $"{new string('e', 255)}",
                    FirstName = $"{new string('e', 256)}"
                };
            }

            /// <summary>
            /// Every checked field is one over its limit, for the truncation and warning-loop
            /// tests.
            /// </summary>
            public PythagorasAdresse AlleFelderZuLang()
            {
                return new PythagorasAdresse()
                {
                    PID = $"{new string('e', 41)}",
                    PersonTypeID = "m",
                    RelationStateID = "2",
                    Name = $"{new string('e', 256)}",
                    FirstName = $"{new string('e', 256)}"
                };
            }

            /// <summary>
            /// Fixed answers that stand in for the user in the length-warning loop.
            /// </summary>
            private static MsgBoxJaNeinAbbrechenAntwort BehandleFeldLängenValidatorWarnmeldungJa(string pMeldung) => MsgBoxJaNeinAbbrechenAntwort.Ja;

            private static MsgBoxJaNeinAbbrechenAntwort BehandleFeldLängenValidatorWarnmeldungNein(string pMeldung) => MsgBoxJaNeinAbbrechenAntwort.Nein;

            private static MsgBoxJaNeinAbbrechenAntwort BehandleFeldLängenValidatorWarnmeldungAbbrechen(string pMeldung) => MsgBoxJaNeinAbbrechenAntwort.Abbrechen;

            /// <summary>
            /// A short address must produce OK.
            /// </summary>
            [TestMethod]
            public void _ValidiereCharFeldLängenKorrekteAdresse()
            {
                var lValidierung = KorrekteAdresse().ValidiereCharFeldLängen();

                Assert.AreEqual(DatenValidierung.OK.Prüfresultat, lValidierung.Prüfresultat);
            }

            [TestMethod]
            public void _ValidiereCharFeldLängenAufGrenze()
            {
                var lValidierung = AdresseAufGrenze().ValidiereCharFeldLängen();

                Assert.AreEqual(DatenValidierung.OK.Prüfresultat, lValidierung.Prüfresultat);
            }

            /// <summary>
            /// A too-long PID gives Warnung, not Fehler; the export continues and truncates later.
            /// </summary>
            [TestMethod]
            public void _ValidiereCharFeldLängenPIDZuLang()
            {
                var lValidierung = PIDZuLang().ValidiereCharFeldLängen();

                DatenValidierung lExpecedtValidation = new DatenValidierung(DatenValidierung.Resultat.Warnung);

                Assert.AreEqual(DatenValidierung.Resultat.Warnung, lValidierung.Prüfresultat);
            }

            [TestMethod]
            public void _ValidiereCharFeldLängenNameZuLang()
            {
                var lValidierung = NameZuLang().ValidiereCharFeldLängen();

                DatenValidierung lExpecedtValidation = new DatenValidierung(DatenValidierung.Resultat.Warnung);

                Assert.AreEqual(DatenValidierung.Resultat.Warnung, lValidierung.Prüfresultat);
            }

            [TestMethod]
            public void _ValidiereCharFeldLängenVornameZuLang()
            {
                var lValidierung = VornameZuLang().ValidiereCharFeldLängen();

                DatenValidierung lExpecedtValidation = new DatenValidierung(DatenValidierung.Resultat.Warnung);

                Assert.AreEqual(DatenValidierung.Resultat.Warnung, lValidierung.Prüfresultat);
            }

            /// <summary>
            /// Truncation cuts each field to exactly its limit.
            /// </summary>
            [TestMethod]
            public void _KürzeCharFeldLängenAlleFelderZuLang()
            {
                var lValidierung = AlleFelderZuLang();

                lValidierung.KürzeCharFelder();

                Assert.AreEqual(40, lValidierung.PID.Length);
                Assert.AreEqual(255, lValidierung.Name.Length);
                Assert.AreEqual(255, lValidierung.FirstName.Length);
            }

            [TestMethod]
            public void _KürzeCharFeldLängenAufGrenze()
            {
                var lValidierung = AdresseAufGrenze();

                lValidierung.KürzeCharFelder();

                Assert.AreEqual(40, lValidierung.PID.Length);
                Assert.AreEqual(255, lValidierung.Name.Length);
                Assert.AreEqual(255, lValidierung.FirstName.Length);
            }

            /// <summary>
            /// Fields below the limits stay unchanged.
            /// </summary>
            [TestMethod]
            public void _KürzeCharFeldLängenUnterGrenze()
            {
                var lValidierung = KorrekteAdresse();

                lValidierung.KürzeCharFelder();

                Assert.AreEqual(1, lValidierung.PID.Length);
                Assert.AreEqual(4, lValidierung.Name.Length);
                Assert.AreEqual(9, lValidierung.FirstName.Length);
            }

            /// <summary>
            /// Organisations always give "E", whatever the other arguments are.
            /// </summary>
            [TestMethod]
            public void _LiefereGenderIDOrganisation()
            {
                var lGenderID = P5040_PythagorasExport.LiefereGenderID(KundenTyp.Organisation);

                Assert.AreEqual("E", lGenderID);
            }

            [TestMethod]
            public void _LiefereGenderIDJuristischePerson()
            {
                var lGenderID = P5040_PythagorasExport.LiefereGenderID(KundenTyp.Kontakt, true);

                Assert.AreEqual("E", lGenderID);
            }

            [TestMethod]
            public void _LiefereGenderIDNatürlichePersonUndefiniert()
            {
                var lGenderID = P5040_PythagorasExport.LiefereGenderID(KundenTyp.Kontakt, false, "");

                Assert.AreEqual("U", lGenderID);
            }

            [TestMethod]
            public void _LiefereGenderIDNatürlichePersonWeiblich()
            {
                var lGenderID = P5040_PythagorasExport.LiefereGenderID(KundenTyp.Kontakt, false, "w");

                Assert.AreEqual("F", lGenderID);
            }

            public void _LiefereGenderIDNatürlichePersonWeiblichGross()
            {
                var lGenderID = P5040_PythagorasExport.LiefereGenderID(KundenTyp.Kontakt, false, "W");

                Assert.AreEqual("F", lGenderID);
            }

            [TestMethod]
            public void _LiefereGenderIDNatürlichePersonMännlich()
            {
                var lGenderID = P5040_PythagorasExport.LiefereGenderID(KundenTyp.Kontakt, false, "m");

                Assert.AreEqual("M", lGenderID);
            }

            /// <summary>
            /// Upper-case input maps like lower-case because of ToLower.
            /// </summary>
            [TestMethod]
            public void _LiefereGenderIDNatürlichePersonMännlichGross()
            {
                var lGenderID = P5040_PythagorasExport.LiefereGenderID(KundenTyp.Kontakt, false, "M");

                Assert.AreEqual("M", lGenderID);
            }

            [TestMethod]
            public void _SucheLänderCodeEinTrefferNurEinLand()
            {
                List<PythagorasLandmapping> lLandmappings = new List<PythagorasLandmapping>();

                lLandmappings.Add(new PythagorasLandmapping() { ISOCodeAlpha2 = "de", ISOCodeNumerisch = 1234 });

                int? lErgebnis = SucheLänderCodeInListe(lLandmappings.AsQueryable(), "de", out string lFehler);

                Assert.AreEqual(1234, lErgebnis);
                Assert.IsNull(lFehler);
            }

            [TestMethod]
            public void _SucheLänderCodeEinTrefferErstesLand()
            {
                List<PythagorasLandmapping> lLandmappings = new List<PythagorasLandmapping>();

                lLandmappings.Add(new PythagorasLandmapping() { ISOCodeAlpha2 = "de", ISOCodeNumerisch = 1234 });
                lLandmappings.Add(new PythagorasLandmapping() { ISOCodeAlpha2 = "at", ISOCodeNumerisch = 222 });

                int? lErgebnis = SucheLänderCodeInListe(lLandmappings.AsQueryable(), "de", out string lFehler);

                Assert.AreEqual(1234, lErgebnis);
                Assert.IsNull(lFehler);
            }

            /// <summary>
            /// Only the "de" row matches; a name-like value such as "schweiz" in ISOCodeAlpha2
            /// matches nothing else.
            /// </summary>
            [TestMethod]
            public void _SucheLänderCodeEinTrefferMehereLänder()
            {
                List<PythagorasLandmapping> lLandmappings = new List<PythagorasLandmapping>();

                lLandmappings.Add(new PythagorasLandmapping() { ISOCodeAlpha2 = "ch", ISOCodeNumerisch = 1234 });
                lLandmappings.Add(new PythagorasLandmapping() { ISOCodeAlpha2 = "at", ISOCodeNumerisch = 111 });
                lLandmappings.Add(new PythagorasLandmapping() { ISOCodeAlpha2 = "de", ISOCodeNumerisch = 222 });
                lLandmappings.Add(new PythagorasLandmapping() { ISOCodeAlpha2 = "it", ISOCodeNumerisch = 333 });
                lLandmappings.Add(new PythagorasLandmapping() { ISOCodeAlpha2 = "schweiz", ISOCodeNumerisch = 444 });

                int? lErgebnis = SucheLänderCodeInListe(lLandmappings.AsQueryable(), "de", out string lFehler);

                Assert.AreEqual(222, lErgebnis);
                Assert.IsNull(lFehler);
            }

            [TestMethod]
            public void _SucheLänderCodeInListeKeinTreffer()
            {
                List<PythagorasLandmapping> lLandmappings = new List<PythagorasLandmapping>();

                lLandmappings.Add(new PythagorasLandmapping() { ISOCodeAlpha2 = "de", ISOCodeNumerisch = 1234 });

                Assert.IsNull(SucheLänderCodeInListe(lLandmappings.AsQueryable(), "xy", out string lFehler));
                Assert.IsNull(lFehler);
            }

            /// <summary>
            /// Blank input returns null and leaves the message null.
            /// </summary>
            [TestMethod]
            public void _SucheLänderCodeInListeMitLeeremSuchparameter()
            {
                List<PythagorasLandmapping> lLandmappings = new List<PythagorasLandmapping>();

                lLandmappings.Add(new PythagorasLandmapping() { ISOCodeAlpha2 = "de", ISOCodeNumerisch = 1234 });

                Assert.IsNull(SucheLänderCodeInListe(lLandmappings.AsQueryable(), "", out string lFehler));
                Assert.IsNull(lFehler);
            }

            [TestMethod]
            public void _SucheLänderCodeInListeOhneEinträge()
            {
                List<PythagorasLandmapping> lLandmappings = new List<PythagorasLandmapping>();

                Assert.IsNull(SucheLänderCodeInListe(lLandmappings.AsQueryable(), "xy", out string lFehler));
                Assert.IsNull(lFehler);
            }

            /// <summary>
            /// Three matches: the smallest numeric code comes back and the message is set.
            /// </summary>
            [TestMethod]
            public void _SucheLänderCodeInListeMehrereTreffer()
            {
                List<PythagorasLandmapping> lLandmappings = new List<PythagorasLandmapping>();

                lLandmappings.Add(new PythagorasLandmapping() { ISOCodeAlpha2 = "de", ISOCodeNumerisch = 333 });
                lLandmappings.Add(new PythagorasLandmapping() { ISOCodeAlpha2 = "de", ISOCodeNumerisch = 222 });
                lLandmappings.Add(new PythagorasLandmapping() { ISOCodeAlpha2 = "de", ISOCodeNumerisch = 111 });

                Assert.AreEqual(111, SucheLänderCodeInListe(lLandmappings.AsQueryable(), "de", out string lFehler));
                Assert.IsNotNull(lFehler);
            }

            [TestMethod]
            public void _ValidiereFeldLängenAlleFelderKorrekt()
            {
                List<PythagorasAdresse> lAdressenKorrekt = new List<PythagorasAdresse> { KorrekteAdresse(), KorrekteAdresse(), KorrekteAdresse() };

                var lValidierung = ValidiereFeldLängen(lAdressenKorrekt, BehandleFeldLängenValidatorWarnmeldungAbbrechen);

                Assert.AreEqual(DatenValidierung.Resultat.OK, lValidierung.Prüfresultat);
            }

            /// <summary>
            /// Ja after the first warning hides the second prompt, but the result is still Warnung.
            /// </summary>
            [TestMethod]
            public void _ValidiereFeldLängenUnterdrückeWarnungen()
            {
                List<PythagorasAdresse> lAdressenKorrekt = new List<PythagorasAdresse> { KorrekteAdresse(), AlleFelderZuLang(), AlleFelderZuLang() };

                var lValidierung = ValidiereFeldLängen(lAdressenKorrekt, BehandleFeldLängenValidatorWarnmeldungJa);

                Assert.AreEqual(DatenValidierung.Resultat.Warnung, lValidierung.Prüfresultat);
            }

            [TestMethod]
            public void _ValidiereFeldLängenOhneUnterdrückung()
            {
                List<PythagorasAdresse> lAdressenKorrekt = new List<PythagorasAdresse> { KorrekteAdresse(), AlleFelderZuLang(), AlleFelderZuLang() };

                var lValidierung = ValidiereFeldLängen(lAdressenKorrekt, BehandleFeldLängenValidatorWarnmeldungNein);

                Assert.AreEqual(DatenValidierung.Resultat.Warnung, lValidierung.Prüfresultat);
            }

            /// <summary>
            /// Abbrechen on the first warning turns the result into Fehler.
            /// </summary>
            [TestMethod]
            public void _ValidiereFeldLängenAbbruch()
            {
                List<PythagorasAdresse> lAdressenKorrekt = new List<PythagorasAdresse> { KorrekteAdresse(), AlleFelderZuLang(), AlleFelderZuLang() };

                var lValidierung = ValidiereFeldLängen(lAdressenKorrekt, BehandleFeldLängenValidatorWarnmeldungAbbrechen);

                Assert.AreEqual(DatenValidierung.Resultat.Fehler, lValidierung.Prüfresultat);
            }
        }

        /// <summary>
        /// Flat export row; SchreibeDaten writes its values in the header's column order.
        /// Konvertiere never sets RelationshipManagerID, the opening, saved and closing dates or
        /// isRelationshipManager, so they stay null.
        /// </summary>
        public class PythagorasAdresse
        {
            public PythagorasAdresse()
            {
            }

            public string PID { get; internal set; }
            public string PersonTypeID { get; internal set; }
            public string RelationStateID { get; internal set; }
            public string Name { get; internal set; }
            public string FirstName { get; internal set; }
            public DateTime? DateOfBirth { get; internal set; }
            public DateTime? DateOfDeath { get; internal set; }
            public string NationalityCode { get; internal set; }
            public string Nationality2Code { get; internal set; }
            public string DomicileCode { get; internal set; }
            public string RelationshipManagerID { get; internal set; }
            public DateTime? OpeningDate { get; internal set; }
            public DateTime? LastSavedDate { get; internal set; }
            public DateTime? ClosingDate { get; internal set; }
            public string GenderID { get; internal set; }
            public bool? isRelationshipManager { get; internal set; }

            /// <summary>
            /// The limits are shared by the check and by the truncation, so the warning always
            /// describes the cut that will be made.
            /// </summary>
            private static readonly int MaximaleLängePID = 40;
            private static readonly int MaximaleLängeName = 255;
            private static readonly int MaximaleLängeVorname = 255;

            /// <summary>
            /// Collects every overlong field into one message; null or empty fields are skipped. It
            /// returns only Warnung or OK.
            /// </summary>
            public DatenValidierung ValidiereCharFeldLängen()
            {
                var lStringBuilder = new StringBuilder($"Warnung bei Adresse:\n '{Name}':\n\n");

                bool lHatLängenüberschreitung = false;

                if (!string.IsNullOrEmpty(PID) && PID.Length > MaximaleLängePID)
                {
                    lStringBuilder.Append($"Das Feld '{nameof(PID)}' ist länger als {MaximaleLängePID} und wird abgeschnitten!\n");

                    lHatLängenüberschreitung = true;
                }

                if (!string.IsNullOrEmpty(Name) && Name.Length > MaximaleLängeName)
                {
                    lStringBuilder.Append($"Das Feld '{nameof(Name)}' ist länger als {MaximaleLängeName} und wird abgeschnitten!\n");

                    lHatLängenüberschreitung = true;
                }

                if (!string.IsNullOrEmpty(FirstName) && FirstName.Length > MaximaleLängeVorname)
                {
                    lStringBuilder.Append($"Das Feld '{nameof(FirstName)}' ist länger als {MaximaleLängeVorname} und wird abgeschnitten!\n");

                    lHatLängenüberschreitung = true;
                }

                if (lHatLängenüberschreitung)
                {
                    return new DatenValidierung(DatenValidierung.Resultat.Warnung, lStringBuilder.ToString());
                }

                return DatenValidierung.OK;
            }

            /// <summary>
            /// Uses the same conditions as ValidiereCharFeldLängen and keeps the first n
            /// characters.
            /// </summary>
            public void KürzeCharFelder()
            {
                if (!string.IsNullOrEmpty(PID) && PID.Length > MaximaleLängePID)
                {
                    PID = PID.Substring(0, MaximaleLängePID);
                }
                if (!string.IsNullOrEmpty(Name) && Name.Length > MaximaleLängeName)
                {
                    Name = Name.Substring(0, MaximaleLängeName);
                }
                if (!string.IsNullOrEmpty(FirstName) && FirstName.Length > MaximaleLängeVorname)
                {
                    FirstName = FirstName.Substring(0, MaximaleLängeVorname);
                }
            }

            /// <summary>
            /// Only these three fields are cleaned; other text columns hold codes from the
            /// mappings.
            /// </summary>
            public void ErsetzeZeilenUmbrüche()
            {
                if (!string.IsNullOrEmpty(Name))
                {
                    Name = Name.Replace(Environment.NewLine, mErsatzZeilenumbruch);
                }
                if (!string.IsNullOrEmpty(FirstName))
                {
                    FirstName = FirstName.Replace(Environment.NewLine, mErsatzZeilenumbruch);
                }
                if (!string.IsNullOrEmpty(PID))
                {
                    PID = PID.Replace(Environment.NewLine, mErsatzZeilenumbruch);
                }
            }
        }

        /// <summary>
        /// The header is written by hand, and its order must match SchreibeDaten; "Domicile Code"
        /// contains a space. Encoding.UTF8 makes StreamWriter write a byte order mark. Flushing
        /// after each row leaves the rows written so far in the file if a later row fails.
        /// </summary>
        private void ExportiereCSV(List<PythagorasAdresse> pAdressen, string pDateiname)
        {
            using (StreamWriter lWriter = new StreamWriter(pDateiname, false, Encoding.UTF8))
            {
                lWriter.Write("PID");
                lWriter.Write(mTrennzeichen);
                lWriter.Write("PersonTypeID");
                lWriter.Write(mTrennzeichen);
                lWriter.Write("RelationStateID");
                lWriter.Write(mTrennzeichen);
                lWriter.Write("Name");
                lWriter.Write(mTrennzeichen);
                lWriter.Write("FirstName");
                lWriter.Write(mTrennzeichen);
                lWriter.Write("DateOfBirth");
                lWriter.Write(mTrennzeichen);
                lWriter.Write("DateOfDeath");
                lWriter.Write(mTrennzeichen);
                lWriter.Write("NationalityCode");
                lWriter.Write(mTrennzeichen);
                lWriter.Write("Nationality2Code");
                lWriter.Write(mTrennzeichen);
                lWriter.Write("Domicile Code");
                lWriter.Write(mTrennzeichen);
                lWriter.Write("RelationshipManagerID");
                lWriter.Write(mTrennzeichen);
                lWriter.Write("OpeningDate");
                lWriter.Write(mTrennzeichen);
                lWriter.Write("LastSavedDate");
                lWriter.Write(mTrennzeichen);
                lWriter.Write("ClosingDate");
                lWriter.Write(mTrennzeichen);
                lWriter.Write("GenderID");
                lWriter.Write(mTrennzeichen);
                lWriter.Write("isRelationshipManager");
                // Writes the writer's NewLine string, which gives the same line end as WriteLine.
                lWriter.Write(lWriter.NewLine);

                // Every value passes through AdaptiereWert with the same separator, so values are
                // prepared for this separator.
                CsvExport lCsvExport = new CsvExport(mTrennzeichen);

                foreach (var lAdresse in pAdressen)
                {
                    SchreibeDaten(lWriter, lCsvExport, lAdresse);

                    lWriter.Flush();
                }
            }
        }

        /// <summary>
        /// Writes sixteen columns separated by mTrennzeichen, with no separator after the last one,
        /// then ends the row.
        /// </summary>
        private void SchreibeDaten(StreamWriter pWriter, CsvExport pCsvExport, PythagorasAdresse pPythagorasAdressDaten)
        {
            pWriter.Write(pCsvExport.AdaptiereWert(pPythagorasAdressDaten.PID));
            pWriter.Write(mTrennzeichen);

            pWriter.Write(pCsvExport.AdaptiereWert(pPythagorasAdressDaten.PersonTypeID));
            pWriter.Write(mTrennzeichen);

            pWriter.Write(pCsvExport.AdaptiereWert(pPythagorasAdressDaten.RelationStateID));
            pWriter.Write(mTrennzeichen);

            pWriter.Write(pCsvExport.AdaptiereWert(pPythagorasAdressDaten.Name));
            pWriter.Write(mTrennzeichen);

            pWriter.Write(pCsvExport.AdaptiereWert(pPythagorasAdressDaten.FirstName));
            pWriter.Write(mTrennzeichen);

            // Time of day is removed from the birth and death dates only; the other three dates
            // are passed on unchanged.
            pWriter.Write(pCsvExport.AdaptiereWert(pPythagorasAdressDaten.DateOfBirth.EntferneZeitangabe()));
            pWriter.Write(mTrennzeichen);

            pWriter.Write(pCsvExport.AdaptiereWert(pPythagorasAdressDaten.DateOfDeath.EntferneZeitangabe()));
            pWriter.Write(mTrennzeichen);

            pWriter.Write(pCsvExport.AdaptiereWert(pPythagorasAdressDaten.NationalityCode));
            pWriter.Write(mTrennzeichen);

            pWriter.Write(pCsvExport.AdaptiereWert(pPythagorasAdressDaten.Nationality2Code));
            pWriter.Write(mTrennzeichen);

            pWriter.Write(pCsvExport.AdaptiereWert(pPythagorasAdressDaten.DomicileCode));
            pWriter.Write(mTrennzeichen);

            pWriter.Write(pCsvExport.AdaptiereWert(pPythagorasAdressDaten.RelationshipManagerID));
            pWriter.Write(mTrennzeichen);

            pWriter.Write(pCsvExport.AdaptiereWert(pPythagorasAdressDaten.OpeningDate));
            pWriter.Write(mTrennzeichen);

            pWriter.Write(pCsvExport.AdaptiereWert(pPythagorasAdressDaten.LastSavedDate));
            pWriter.Write(mTrennzeichen);

            pWriter.Write(pCsvExport.AdaptiereWert(pPythagorasAdressDaten.ClosingDate));
            pWriter.Write(mTrennzeichen);

            pWriter.Write(pCsvExport.AdaptiereWert(pPythagorasAdressDaten.GenderID));
            pWriter.Write(mTrennzeichen);

            pWriter.Write(pCsvExport.AdaptiereWert(pPythagorasAdressDaten.isRelationshipManager));

            pWriter.WriteLine();
        }

        /// <summary>
        /// Sets MultipleActiveResultSets to true on the given connection string, overriding any
        /// value it already had, and opens the connection before handing it to PythagorasDB.
        /// </summary>
        private static PythagorasDB ErzeugePythagorasDB(string pConnectionString, bool pIstNET48Client)
        {
            DbConnection lConnection = DbConnectionFactory.Erzeuge(new DbConnectionStringBuilder { ConnectionString = pConnectionString, ["MultipleActiveResultSets"] = true }.ConnectionString, pIstNET48Client);

            lConnection.Open();

            return new PythagorasDB(lConnection, true);
        }

        /// <summary>
        /// In this file the form is shown only on the administrator path, so the rights checks are
        /// not repeated here.
        /// </summary>
        private void mButtonExport_Click(object sender, EventArgs e)
        {
            FühreExportDurch();
        }

        /// <summary>
        /// Loads the report definition again by ID so that the dialog edits the stored version, not
        /// the decorator's copy.
        /// </summary>
        private void mLinkLabelKonfiguration_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (P5040_PythagorasKonfigurationsDialog lDialog = new P5040_PythagorasKonfigurationsDialog())
            {
                BerichtsDefinition lBerichtsDefinition = BcBerichtsdefinition.Liefere(mDecorator.Kontext, mDecorator.Berichtsdefinition.ID);

                lDialog.ZeigeAn(mDecorator.Kontext, lBerichtsDefinition, this);
            }
        }

        /// <summary>
        /// Changes are saved only when the dialog returns OK; otherwise they are dropped when the
        /// connection is disposed.
        /// </summary>
        private void mButtonLandMapping_Click(object sender, EventArgs e)
        {
            P5040_Pythagoras_Länderverwaltung lÄnderverwaltung = new P5040_Pythagoras_Länderverwaltung();

            using (var lPythagorasDB = ErzeugePythagorasDB(mDecorator.Kontext.Parameter.ConnectionString, mDecorator.Kontext.Parameter.IstNET48Client))
            {
                if (lÄnderverwaltung.ZeigeAn(lPythagorasDB, this) == DialogResult.OK)
                {
                    lPythagorasDB.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Standard form cleanup; components is disposed only if it was assigned.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: three controls with fixed positions in a 291 by 79 client area, with
        /// click handlers wired to the methods above.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.mLinkLabelKonfiguration = new System.Windows.Forms.LinkLabel();
            this.mButtonExport = new Infragistics.Win.Misc.UltraButton();
            this.mButtonLandMapping = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // mLinkLabelKonfiguration
            // 
            this.mLinkLabelKonfiguration.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mLinkLabelKonfiguration.Location = new System.Drawing.Point(139, 12);
            this.mLinkLabelKonfiguration.Name = "mLinkLabelKonfiguration";
            this.mLinkLabelKonfiguration.Size = new System.Drawing.Size(140, 22);
            this.mLinkLabelKonfiguration.TabIndex = 331;
            this.mLinkLabelKonfiguration.TabStop = true;
            this.mLinkLabelKonfiguration.Text = "Konfiguration des Plugins";
            this.mLinkLabelKonfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelKonfiguration_LinkClicked);
            // 
            // mButtonExport
            // 
            appearance1.Image = Resources.export_16;
            this.mButtonExport.Appearance = appearance1;
            this.mButtonExport.Location = new System.Drawing.Point(12, 12);
            this.mButtonExport.Name = "mButtonExport";
            this.mButtonExport.Size = new System.Drawing.Size(113, 53);
            this.mButtonExport.TabIndex = 334;
            this.mButtonExport.Text = "Export";
            this.mButtonExport.Click += new System.EventHandler(this.mButtonExport_Click);
            // 
            // mButtonLandMapping
            // 
            appearance2.Image = Resources.pers_ansicht_umbenennen__32;
            this.mButtonLandMapping.Appearance = appearance2;
            this.mButtonLandMapping.Location = new System.Drawing.Point(142, 37);
            this.mButtonLandMapping.Name = "mButtonLandMapping";
            this.mButtonLandMapping.Size = new System.Drawing.Size(137, 28);
            this.mButtonLandMapping.TabIndex = 335;
            this.mButtonLandMapping.Text = "Länder- Verwaltung";
            this.mButtonLandMapping.Click += new System.EventHandler(this.mButtonLandMapping_Click);
            // 
            // P5040_PythagorasExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 79);
            this.Controls.Add(this.mButtonLandMapping);
            this.Controls.Add(this.mButtonExport);
            this.Controls.Add(this.mLinkLabelKonfiguration);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "P5040_PythagorasExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pythagoras Export";
            this.ResumeLayout(false);
        }
    }
}
