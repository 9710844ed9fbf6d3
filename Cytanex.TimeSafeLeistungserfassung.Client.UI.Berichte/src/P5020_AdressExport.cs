/*
 * Exports a customer's active addresses, with its contacts and optionally its connections, into
 * one named sheet of an existing xlsx workbook, offered to the report host as an IBericht. The
 * host is expected to call ErzeugeDecorator first, since Initialisiere and most members read
 * mDecorator, which carries the context, the filter criteria and the report definition whose XML
 * holds the settings. ZeigeAnMitFilter reads those settings into mKonfiguration and adapts the
 * layout. It then either runs StarteExport at once for a known customer number or shows the
 * dialog, whose export button calls StarteExport. StarteExport builds a DataTable of fixed,
 * connection and free-field columns, writes it into the sheet and saves the workbook only when the
 * user's rights allow it. Closing the dialog stores a changed target path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.ComponentModel;
using GemBox.Spreadsheet;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// The class is both the dialog form and the report object. The IBericht members describe it to
    /// the report host, and the controls collect the customer-number filter, the target workbook
    /// path and the optional due-diligence filter that StarteExport uses.
    /// </summary>
    public class P5020_AdressExport : BasisDialog, IBericht
    {
        /// <summary>
        /// Set by ErzeugeDecorator and read by almost every member without a null check. It carries
        /// the context with the logged-in user and the license, the filter criteria and the report
        /// definition with the XML configuration. It is passed by ref to the configuration dialog
        /// and to the save routine, so the field itself may be reassigned there.
        /// </summary>
        private BerichtDecorator mDecorator;
        /// <summary>
        /// Filled in ZeigeAnMitFilter and filled again after the configuration dialog closes. It
        /// holds the target file, sheet name, language, protection password, hiding and connection
        /// flags and the free-field keys. The Load handler and SpeichereKonfiguration read it, so
        /// it has to be filled before ShowDialog runs, which ZeigeAnMitFilter takes care of.
        /// </summary>
        private P5020_AdressExport_Konfiguration.Konfiguration mKonfiguration;

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose when the form is disposed from
        /// code.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Labelled "Exportieren"; its Click event is wired to mButtonStarteExport_Click in
        /// InitializeComponent.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton mButtonStarteImport;
        /// <summary>
        /// Fills the whole form. Its minimum height is recomputed from whichever child boxes are
        /// visible, and the form's minimum height is then derived from it.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxInhalt;
        private Infragistics.Win.Misc.UltraButton mButtonDateiSelektieren;
        /// <summary>
        /// Holds the workbook path. The Load handler fills it from mKonfiguration.Zieldatei, and
        /// SpeichereKonfiguration compares it against that value to decide whether to save.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxZieldatei;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Its text is passed unchanged to StarteExport as the KundenNr criterion. ZeigeAnMitFilter
        /// fills it in advance when the filter criteria name a customer or organisation.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxKundenFilter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// An OpenFileDialog picks the path. StarteExport loads the workbook from that path rather
        /// than creating it, so the file has to exist already.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog mOpenFileDialog;
        private System.Windows.Forms.LinkLabel mLinkLabelKonfiguration;
        /// <summary>
        /// Docked at the top under the filter box. Its height alone is the inner box's minimum
        /// height when the due-diligence filter is hidden.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxUnten;
        /// <summary>
        /// Hidden in the designer and shown only when the configuration names a due-diligence free
        /// field. Its visibility decides which minimum height the inner box and the form get.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxFilterSorgfaltspflichtig;
        /// <summary>
        /// Bound to AttributAuswahlListeElement items with ReferenzWert as value member. The
        /// selected item's ReferenzWert becomes the due-diligence filter value, and the "all" entry
        /// at the top means no filter.
        /// </summary>
        private ComboBoxListenObjekt mComboBoxSorgfaltspflichtig;
        private Infragistics.Win.Misc.UltraLabel mLabelFilterSorgfaltspflichtig;

        /// <summary>
        /// Each value is the zero-based column index of its header in the export table. The order
        /// in which StarteExport adds the headers, the indexes in ErzeugeZeile (0 to 33) and the
        /// five connection columns from 34 must stay aligned with these values. Reordering only one
        /// of them shifts data under the wrong header.
        /// </summary>
        private enum Spaltenüberschrift
        {
            /// <summary>
            /// The values are never cast to int in the code. The alignment with the DataTable
            /// positions is kept by hand, in the header order in StarteExport and the literal
            /// indexes in ErzeugeZeile.
            /// </summary>
            KundenNr = 0,
            Bezeichnung = 1,
            Adresse1 = 2,
            Adresse2 = 3,
            PLZ = 4,
            Ort = 5,
            ISOLändercode = 6,
            Land = 7,
            Haupttelefon = 8,
            EMail = 9,
            Homepage = 10,
            Anrede = 11,
            Briefanrede = 12,
            Nachname = 13,
            Vorname = 14,
            AdressTyp = 15,
            Aktiv = 16,
            ERechnungsdefinition = 17,
            ERechnung_TeilnehmerNr_EMail = 18,
            ImportID = 19,
            Organisation = 20,
            Organisation_nur_für_Organisationen = 21,
            Organisation_nur_für_Kontakte = 22,
            Abteilung = 23,
            Telefon_direkt = 24,
            Telefon_Mobil = 25,
            Telefon_Privat = 26,
            EMail_Geschäft = 27,
            ERechnungssteller_Kundenidentifikation = 28,
            EMail_Privat = 29,
            Adresse = 30,
            DatenbankID = 31,
            Debitoren_PersonenkontoNr = 32,
            Notizen = 33,
            /// <summary>
            /// SetzeVerbindung writes these five columns in exactly this order: own role, partner
            /// role, start date, end date, remarks.
            /// </summary>
            VerbindungEigeneRolle = 34,
            VerbindungPartnerrolle = 35,
            VerbindungStartdatum = 36,
            VerbindungEnddatum = 37,
            VerbindungBemerkungen = 38,
        }

        #region Constructors

        /// <summary>
        /// Only builds the controls. The report is not usable until ErzeugeDecorator has set
        /// mDecorator, and ZeigeAnMitFilter has to run before the form is shown because the Load
        /// handler reads mKonfiguration.
        /// </summary>
        public P5020_AdressExport()
        {
            InitializeComponent();
        }
        #endregion

        #region IBericht Members

        public System.Collections.IList DatenQuelle
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Returns null until ErzeugeDecorator has run.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

        /// <summary>
        /// The host's own Excel export is reported as unavailable for this report. The workbook is
        /// written only through StarteExport.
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
            throw new NotImplementedException();
        }

        /// <summary>
        /// Uses the same check as PrüfeBerechtigung. Both read the address read right of the
        /// logged-in user through mDecorator, so ErzeugeDecorator must have run first.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                // Read access to addresses is the only right checked for this report.
                return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffAdressen.Lesen;
            }
        }

        /// <summary>
        /// Each call replaces the stored decorator with a new one. Filter criteria set on a
        /// previous decorator are not carried over.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Only a guard. It changes no state and throws a plain Exception with a German message
        /// when mDecorator is still null.
        /// </summary>
        public void Initialisiere()
        {
            // ErzeugeDecorator must run before this; the other members read mDecorator without a
            // null check.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        /// <summary>
        /// Example: for a type that implements IKunde the result is true, and for an unrelated type
        /// it is false. IsAssignableFrom also returns false for a null argument.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report is offered only for types that implement IKunde.
            bool blnRetval = typeof(IKunde).IsAssignableFrom(pObjektTyp);
            return blnRetval;
        }

        /// <summary>
        /// Führt Prüfungen dadurch aus, dass mDecorator durch das Programm
        /// initialisiert wurde!
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            // Reads mDecorator, so ErzeugeDecorator must have run first.
            get
            {
                // Exactly three license variants make the report available. Any other
                // ProduktVarianten value hides it.
                ProduktVarianten lizenz = mDecorator.Kontext.Lizenz.ProduktVariante;
                return 
                    lizenz == ProduktVarianten.Standard ||
                    lizenz == ProduktVarianten.StandardN ||
                    lizenz == ProduktVarianten.NurDemoversionFürStatusseminar;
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
        /// DatenquelleTyp and DatenquelleTypBasis both report IKunde, which matches the type test
        /// in IstAufrufbarFürObjekt.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(IKunde);
            }
        }

        public Type DatenquelleTypBasis
        {
            get
            {
                return DatenquelleTyp;
            }
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Filter criteria are not taken into account; only address read access is checked.
            bool hatBenutzerVollzugriff = mDecorator.Kontext.AngemeldeterBenutzer.ZugriffAdressen.Lesen;
            return hatBenutzerVollzugriff;
        }

        /// <summary>
        /// Accepts any criteria. Whether the user may run the report is decided only by
        /// PrüfeBerechtigung, and the export volume is limited later by
        /// DarfBenutzerAlleAdressenExportieren.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public void ReInitialisiere()
        {
        }

        public void Run()
        {
            throw new NotImplementedException();
        }


        public void Run(bool syncDocument)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotImplementedException();
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotImplementedException();
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get 
            {
                return Resources.plugins_32;
            }
        }

        public System.Drawing.Bitmap SymbolKlein
        {
            get 
            {
                return Resources.plugins_16;
            }
        }

        /// <summary>
        /// A new BerichtTyp is created on every read. It files the report under the individual SQL
        /// Server reports.
        /// </summary>
        public BerichtTyp Typ
        {
            get 
            {
                return new BerichtTyp(BerichtTyp.Konstanten.IndividuelleBerichte_SQLServer);
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts with empty filter criteria, so the dialog opens unless the configuration
            // supplies more.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Returns the customer number of the first object in the Organisationen criterion. It
        /// returns null when that criterion is missing, holds no objects, or its first object is
        /// not a TOrganization.
        /// </summary>
        private static string LiefereKundenNrDerSelektiertenOrganisation(Filterkriterien pFilterkriterien)
        {
            if(pFilterkriterien.ContainsKey(FilterkriteriumArt.Organisationen))
            {
                return (pFilterkriterien[FilterkriteriumArt.Organisationen].DatenObjekte.FirstOrDefault() as TOrganization)?.KundenNr;
            }
            return null;
        }
        /// <summary>
        /// Entry point of the report. It sets the library license, reads the configuration and
        /// adapts the layout. It then either exports at once for a known customer number or opens
        /// the dialog.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Lizenz der Tabellenbibliothek
            SpreadsheetInfo.SetLicense("YOUR-GEMBOX-LICENSE-KEY");

            // Der Filter
            mDecorator.Filterkriterien = pFilterkriterien;

            // Konfiguration lesen
            mKonfiguration = P5020_AdressExport_Konfiguration.LeseKonfiguration(mDecorator.Berichtsdefinition.XMLKonfiguration, mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator);

            // Maske initialisieren
            string fehlerbeschreibung;
            // The same show-or-hide block runs again in mLinkLabelKonfiguration_LinkClicked after
            // the configuration changes. A change to the layout rule must be made in both places.
            if (mKonfiguration.IstSchlüsselFreisFeldSorgfaltspflichtigInVorhanden(mDecorator.Kontext, out fehlerbeschreibung))
            {
                mGroupBoxFilterSorgfaltspflichtig.Visible = true;
                // The minimum height is the filter box plus the lower box. With the designer sizes
                // this is 58 + 192 = 250.
                mGroupBoxInhalt.MinimumSize = new System.Drawing.Size(mGroupBoxInhalt.MinimumSize.Width, mGroupBoxFilterSorgfaltspflichtig.Height + mGroupBoxUnten.Height);
                // This is reached only inside this branch. That is how the precondition stated on
                // LiefereAuswahlwerteSorgfaltspflichtigIn is met, because that method reads
                // SchlüsselFreiesFeldSorgfaltspflichtigIn.Value.
                List<AttributAuswahlListeElement> auswahlwerte = LiefereAuswahlwerteSorgfaltspflichtigIn(mDecorator.Kontext, mKonfiguration);
                // Replaces the combo's items with the new list. Its first element is the "all"
                // entry, followed by the sorted field values.
                mComboBoxSorgfaltspflichtig._Daten = auswahlwerte;
            }
            else
            {
                // Without a due-diligence field the inner box needs room only for the lower box,
                // so its minimum height becomes that box's height.
                mGroupBoxFilterSorgfaltspflichtig.Visible = false;
                mGroupBoxInhalt.MinimumSize = new System.Drawing.Size(mGroupBoxInhalt.MinimumSize.Width, mGroupBoxUnten.Height);
            }
            // The form gets 40 more pixels than the inner box. This is 250 + 40 = 290 with the
            // filter shown, or 192 + 40 = 232 without it.
            this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, mGroupBoxInhalt.MinimumSize.Height + 40);
            // PerformLayout runs one layout pass on the inner box, so the changed minimum sizes
            // apply before the dialog is shown.
            mGroupBoxInhalt.ResumeLayout(false);
            mGroupBoxInhalt.PerformLayout();

            // Wenn ein einziger Kunde selektiert wurde, dann nehme diese Kundennnummer als Filter.
            var kunde = mDecorator.Filterkriterien.LiefereWert<IKunde>(FilterkriteriumArt.SelektierterKunde);
            // A selected customer of type Adresse is replaced by a SelektierteOrganisation
            // criterion with the same ID, so the lookup below handles both cases.
            if (kunde != null && kunde.KundenTyp == KundenTyp.Adresse)
            {
                // Der Kunde kann auch eine Adresse sein, muss aber dann am Ende in eine Organisation umgewandelt werden.
                mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.SelektierterKunde);
                // Example: a selected customer of type Adresse with ID 17 leaves the criteria as
                // SelektierteOrganisation = 17, and the lookup below then loads organisation 17 to
                // get its customer number.
                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.SelektierteOrganisation, kunde.ID);
            }
            // Read as a nullable int. A null result skips the organisation lookup and leaves the
            // decision to the Organisationen criterion.
            int? selektierteOrganisation = mDecorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.SelektierteOrganisation);
            // If no organisation is selected or the lookup returns null, the customer number comes
            // from the Organisationen criterion instead.
            TOrganization organisation = selektierteOrganisation.HasValue ? BcOrganisation.Liefere(mDecorator.Kontext,selektierteOrganisation.Value) : null;
            // Priority order: first the customer number of the organisation found by ID, then the
            // number of the first TOrganization in the Organisationen criterion, and otherwise
            // null. Null keeps the text box as it is and leads to the dialog.
            string kundenNr = organisation != null ? organisation.KundenNr : LiefereKundenNrDerSelektiertenOrganisation(mDecorator.Filterkriterien);
            // A blank or whitespace-only number counts as no number, both here and in the
            // condition that decides whether the dialog is skipped.
            if (!string.IsNullOrWhiteSpace(kundenNr))
            {
                // The filter text box is overwritten only when a customer number was found.
                // Otherwise it keeps its current text.
                mTextBoxKundenFilter.Text = kundenNr;
            }

            // With a known customer number and a valid configuration, the export runs without
            // showing the dialog. The document is then always opened afterwards instead of showing
            // the success message.
            if (!string.IsNullOrWhiteSpace(kundenNr) && mKonfiguration.Prüfe(false, mDecorator.Kontext))
            {
                // Wenn eine Kundennummer definiert wurde, dann direkt starten.
                mKonfiguration.DokumentNachErstellenAnzeigen = true;
                // The dialog is never shown on this path. Load and FormClosing therefore do not
                // run, and SpeichereKonfiguration is not called. This silent path passes false to
                // Prüfe, while the export button passes true.
                StarteExport(mKonfiguration, kundenNr);
            }
            else
            {
                // ShowDialog blocks until the form closes. In between, Load puts the stored path
                // into the text box and FormClosing saves a changed one.
                ShowDialog();
            }
        }

        /// <summary>
        /// Builds the due-diligence choices with an "all" entry first, carrying Konstanten.AlleID,
        /// followed by the field's own values sorted by display text. Callers make sure that
        /// SchlüsselFreiesFeldSorgfaltspflichtigIn has a value, because .Value would throw
        /// otherwise.
        /// </summary>
        private static List<AttributAuswahlListeElement> LiefereAuswahlwerteSorgfaltspflichtigIn(IKontext pKontext, P5020_AdressExport_Konfiguration.Konfiguration pKonfiguration)
        {
            // The result always has at least one element, the "all" entry, even when the attribute
            // has no choices.
            List<AttributAuswahlListeElement> retVal = new List<AttributAuswahlListeElement>();
            AttributAuswahlListeElement auswahlListeElementAlle = new AttributAuswahlListeElement();
            auswahlListeElementAlle.AnzeigeWert_de = Strings.ComboBoxAlle;
            // Konstanten.AlleID is the value that mButtonStarteExport_Click treats as "no
            // due-diligence filter".
            auswahlListeElementAlle.ReferenzWert = Konstanten.AlleID;
            retVal.Add(auswahlListeElementAlle);

            // Loads the configured attribute and copies its selection elements into a new list.
            // The attribute's own collection is not reordered.
            List<AttributAuswahlListeElement> auswahlwerte = BcAttribut.Liefere(pKontext, pKonfiguration.SchlüsselFreiesFeldSorgfaltspflichtigIn.Value).AttributAuswahlListeElemente.ToList();
            // Only the field values are sorted, before they are appended. The "all" entry
            // therefore stays first, and OrderBy keeps elements with equal DisplayMember in their
            // loaded order.
            auswahlwerte = auswahlwerte.OrderBy(x => x.DisplayMember).ToList();
            
            retVal.AddRange(auswahlwerte);
            
            return retVal;
        }

        private void P5020_AdressExport_Load(object sender, EventArgs e)
        {
            // Runs when ShowDialog opens the form, after ZeigeAnMitFilter has read mKonfiguration.
            // It overwrites whatever path the text box held before.
            mTextBoxZieldatei.Text = mKonfiguration.Zieldatei;
        }

        /// <summary>
        /// Closing the form stores the target path, even when no export was run.
        /// </summary>
        private void P5020_AdressExport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also runs after an export started from the dialog. SpeichereKonfiguration writes
            // only when the path text differs from the configuration.
            SpeichereKonfiguration();
        }

        /// <summary>
        /// The dialog result is not checked. The text box takes whatever FileName holds once the
        /// dialog closes.
        /// </summary>
        private void mButtonDateiSelektieren_Click(object sender, EventArgs e)
        {
            // Setting FileName to the current text opens the dialog with the path already chosen.
            mOpenFileDialog.FileName = mTextBoxZieldatei.Text;
            mOpenFileDialog.ShowDialog(this);

            mTextBoxZieldatei.Text = mOpenFileDialog.FileName;
        }

        /// <summary>
        /// The configuration is saved first so that a changed target path is the one used for the
        /// export.
        /// </summary>
        private void mButtonStarteExport_Click(object sender, EventArgs e)
        {
            SpeichereKonfiguration();
            // When Prüfe returns false, nothing is exported and the dialog stays open, because
            // this handler does not close the form.
            if (mKonfiguration.Prüfe(true, mDecorator.Kontext))
            {
                // Wurde im Dialog eine Sorgfaltspflichtig in definiert?
                int? sorgfaltspflichtigIn = (mComboBoxSorgfaltspflichtig._SelektierteInstanz as AttributAuswahlListeElement)?.ReferenzWert;
                // With no selection or the "all" entry, the export runs without the due-diligence
                // filter.
                if (sorgfaltspflichtigIn == null || sorgfaltspflichtigIn == Konstanten.AlleID)
                {
                    StarteExport(mKonfiguration, mTextBoxKundenFilter.Text);
                }
                else
                {
                    // The text box value is passed exactly as typed, without trimming, together
                    // with the selected reference value.
                    StarteExport(mKonfiguration, mTextBoxKundenFilter.Text, sorgfaltspflichtigIn);
                }
            }
        }

        /// <summary>
        /// Values without their own case fall back to the enum name.
        /// </summary>
        private string LiefereSpaltenüberschriftDE(Spaltenüberschrift pSpaltenüberschrift)
        {
            // A member added to the enum without a case here would show its identifier as the
            // header, for example "ERechnung_TeilnehmerNr_EMail".
            switch (pSpaltenüberschrift)
            {
                // The returned texts also become DataTable column names, so within one language
                // they must stay distinct. DataColumnCollection.Add throws DuplicateNameException
                // on a repeated name.
                case Spaltenüberschrift.KundenNr:
                    return "Kunden-Nr.";
                case Spaltenüberschrift.Bezeichnung:
                    return "Bezeichnung";
                case Spaltenüberschrift.Adresse1:
                    return "Adresse 1";
                case Spaltenüberschrift.Adresse2:
                    return "Adresse 2";
                case Spaltenüberschrift.PLZ:
                    return "PLZ";
                case Spaltenüberschrift.Ort:
                    return "Ort";
                case Spaltenüberschrift.ISOLändercode:
                    return "ISO-Ländercode";
                case Spaltenüberschrift.Land:
                    return "Land";
                case Spaltenüberschrift.Haupttelefon:
                    return "Haupttelefon";
                case Spaltenüberschrift.EMail:
                    return "E-Mail";
                case Spaltenüberschrift.Homepage:
                    return "Homepage";
                case Spaltenüberschrift.Anrede:
                    return "Anrede";
                case Spaltenüberschrift.Briefanrede:
                    return "Briefanrede";
                case Spaltenüberschrift.Nachname:
                    return "Nachname";
                case Spaltenüberschrift.Vorname:
                    return "Vorname";
                case Spaltenüberschrift.AdressTyp:
                    return "Adress-Typ";
                case Spaltenüberschrift.Aktiv:
                    return "Aktiv";
                case Spaltenüberschrift.ERechnungsdefinition:
                    return "E-Rechnungsdefinition";
                case Spaltenüberschrift.ERechnung_TeilnehmerNr_EMail:
                    return "E-Rechnung Teilnehmer-Nr./E-Mail";
                case Spaltenüberschrift.ImportID:
                    return "Import-ID";
                case Spaltenüberschrift.Organisation:
                    return "Organisation";
                case Spaltenüberschrift.Organisation_nur_für_Organisationen:
                    return "Organisation (nur für Organisationen)";
                case Spaltenüberschrift.Organisation_nur_für_Kontakte:
                    return "Organisation (nur für Kontakte)";
                case Spaltenüberschrift.Abteilung:
                    return "Abteilung";
                case Spaltenüberschrift.Telefon_direkt:
                    return "Telefon direkt";
                case Spaltenüberschrift.Telefon_Mobil:
                    return "Telefon Mobil";
                case Spaltenüberschrift.Telefon_Privat:
                    return "Telefon Privat";
                case Spaltenüberschrift.EMail_Geschäft:
                    return "E-Mail Geschäft";
                case Spaltenüberschrift.ERechnungssteller_Kundenidentifikation:
                    return "E-Rechnungssteller Kundenidentifikation";
                case Spaltenüberschrift.EMail_Privat:
                    return "E-Mail Privat";
                case Spaltenüberschrift.Adresse:
                    return "Adresse";
                case Spaltenüberschrift.DatenbankID:
                    return "Datenbank ID";
                case Spaltenüberschrift.Debitoren_PersonenkontoNr:
                    return "Debitoren Personenkonto-Nr.";
                case Spaltenüberschrift.Notizen:
                    return "Notizen";
                case Spaltenüberschrift.VerbindungEigeneRolle:
                    return "Eigene Rolle";
                case Spaltenüberschrift.VerbindungPartnerrolle:
                    return "Partnerrolle";
                case Spaltenüberschrift.VerbindungStartdatum:
                    return "Startdatum";
                case Spaltenüberschrift.VerbindungEnddatum:
                    return "Enddatum";
                case Spaltenüberschrift.VerbindungBemerkungen:
                    return "Bemerkungen";
                default:
                    return pSpaltenüberschrift.ToString();
            }
        }

        /// <summary>
        /// Mirrors the German switch with English texts. The same rule on distinct names applies,
        /// because these strings are also DataTable column names.
        /// </summary>
        private string LiefereSpaltenüberschriftEN(Spaltenüberschrift pSpaltenüberschrift)
        {
            switch (pSpaltenüberschrift)
            {
                case Spaltenüberschrift.KundenNr:
                    return "Customer No.";
                case Spaltenüberschrift.Bezeichnung:
                    return "Designation";
                case Spaltenüberschrift.Adresse1:
                    return "Address 1";
                case Spaltenüberschrift.Adresse2:
                    return "Address 2";
                case Spaltenüberschrift.PLZ:
                    return "Zip code";
                case Spaltenüberschrift.Ort:
                    return "Residence";
                case Spaltenüberschrift.ISOLändercode:
                    return "ISO-Code";
                case Spaltenüberschrift.Land:
                    return "Country";
                case Spaltenüberschrift.Haupttelefon:
                    return "Main phone";
                case Spaltenüberschrift.EMail:
                    return "E-Mail";
                case Spaltenüberschrift.Homepage:
                    return "Homepage";
                case Spaltenüberschrift.Anrede:
                    return "Form of address";
                case Spaltenüberschrift.Briefanrede:
                    return "Salutation";
                case Spaltenüberschrift.Nachname:
                    return "Last name";
                case Spaltenüberschrift.Vorname:
                    return "First name";
                case Spaltenüberschrift.AdressTyp:
                    return "Type of address";
                case Spaltenüberschrift.Aktiv:
                    return "Active";
                case Spaltenüberschrift.ERechnungsdefinition:
                    return "ebill definition";
                case Spaltenüberschrift.ERechnung_TeilnehmerNr_EMail:
                    return "ebill account no. / e-mail";
                case Spaltenüberschrift.ImportID:
                    return "Import-ID";
                case Spaltenüberschrift.Organisation:
                    return "Organisation";
                case Spaltenüberschrift.Organisation_nur_für_Organisationen:
                    return "Organisation (for organisations only)";
                case Spaltenüberschrift.Organisation_nur_für_Kontakte:
                    return "Organisation (for contacts only)";
                case Spaltenüberschrift.Abteilung:
                    return "Department";
                case Spaltenüberschrift.Telefon_direkt:
                    return "Phone direct";
                case Spaltenüberschrift.Telefon_Mobil:
                    return "Phone mobile";
                case Spaltenüberschrift.Telefon_Privat:
                    return "Phone private";
                case Spaltenüberschrift.EMail_Geschäft:
                    return "E-mail business";
                case Spaltenüberschrift.ERechnungssteller_Kundenidentifikation:
                    return "biller identification";
                case Spaltenüberschrift.EMail_Privat:
                    return "E-mail private";
                case Spaltenüberschrift.Adresse:
                    return "Address";
                case Spaltenüberschrift.DatenbankID:
                    return "Database ID";
                case Spaltenüberschrift.Debitoren_PersonenkontoNr:
                    return "Personal account-No.";
                case Spaltenüberschrift.Notizen:
                    return "Notes";
                case Spaltenüberschrift.VerbindungEigeneRolle:
                    return "Own role";
                case Spaltenüberschrift.VerbindungPartnerrolle:
                    return "Partner role";
                case Spaltenüberschrift.VerbindungStartdatum:
                    return "Start date";
                case Spaltenüberschrift.VerbindungEnddatum:
                    return "End date";
                case Spaltenüberschrift.VerbindungBemerkungen:
                    return "Remarks";
                default:
                    return pSpaltenüberschrift.ToString();
            }
        }

        /// <summary>
        /// Picks the header language. FR, IT and any unknown language fall back to German headers.
        /// </summary>
        private string LiefereSpaltenüberschrift(Spaltenüberschrift pSpaltenüberschrift, TLanguage.SprachenDB pSpracheDB)
        {
            switch (pSpracheDB)
            {
                case TLanguage.SprachenDB.DeutschProjekt:
                    return LiefereSpaltenüberschriftDE(pSpaltenüberschrift);
                case TLanguage.SprachenDB.English:
                    return LiefereSpaltenüberschriftEN(pSpaltenüberschrift);
                case TLanguage.SprachenDB.Francais:
                case TLanguage.SprachenDB.Italiano:
                default:
                    return LiefereSpaltenüberschriftDE(pSpaltenüberschrift);
            }
        }

        /// <summary>
        /// Runs the whole export in one pass: load addresses, open the workbook, replace the sheet,
        /// build the table, write it, protect or activate the sheet, hide it, then save or refuse.
        /// A null pSorgfaltspflichtigIn means no due-diligence filter. It is called from the silent
        /// path in ZeigeAnMitFilter and from the export button, both with mKonfiguration.
        /// </summary>
        private void StarteExport(P5020_AdressExport_Konfiguration.Konfiguration pKonfiguration, string pKundenNr, int? pSorgfaltspflichtigIn = null)
        {
            Cursor = Cursors.WaitCursor;
            // Only IOException is handled below and reported as an open target file. Every other
            // exception propagates to the caller after the cursor is reset.
            try
            {
              #region Lade Daten
              //Alle Adressen 
              Filterkriterien filterAdressen = Filterkriterien.LeereListe;
              // Only active addresses are loaded, restricted to the given customer number.
              filterAdressen.Add(FilterkriteriumArt.AdressenAktiv,                    new Filterkriterium(true));
              // KundenArtAnzeigen is set to false and KundenNr carries the filter text. Which
              // addresses these criteria select is decided inside BcAdressen.Liefere.
              filterAdressen.Add(FilterkriteriumArt.KundenArtAnzeigen,                new Filterkriterium(false));
              filterAdressen.Add(FilterkriteriumArt.KundenNr,                         new Filterkriterium(pKundenNr)); // Beschränke auf die Daten einer Organisation
              // VMAdresse enthält sowohl Organisationen udn auch Kontakte
              List<VMAdresse> alleAdressen = BcAdressen.Liefere(mDecorator.Kontext,filterAdressen);
              // The due-diligence filter runs on the loaded list. Only addresses whose integer
              // value for the configured field equals the selected reference value are kept.
              if (pSorgfaltspflichtigIn != null)
              {
                // WertGanzzahl is compared with the nullable reference value, so an address with
                // no value in the field never matches. Example: a selected value of 5 keeps
                // addresses holding 5 and drops those holding 4 or nothing.
                alleAdressen = alleAdressen.Where(x => x.LiefereAttributWert(pKonfiguration.SchlüsselFreiesFeldSorgfaltspflichtigIn.Value).WertGanzzahl == pSorgfaltspflichtigIn).ToList();
              }
              #endregion Lade Daten

              #region Prüfe Datei selbst
              // The target workbook must already exist, because it is loaded and not created.
              // PreserveUnsupportedFeatures keeps content that GemBox does not model when the file
              // is saved again.
              ExcelFile excelFile = ExcelFile.Load(pKonfiguration.Zieldatei, new XlsxLoadOptions()
                                                                             {
                                                                               PreserveUnsupportedFeatures = true
                                                                             });
              // Sheet names are compared with ==, which is ordinal and case-sensitive.
              bool blatttrifftZu = false;
              // Only a flag is kept here. The sheet itself is removed by name after the loop.
              foreach (ExcelWorksheet tb in excelFile.Worksheets)
              {
                if (tb.Name == pKonfiguration.NameExcelTabellenblatt)
                {
                  blatttrifftZu = true;
                  break;
                }
              }
              // An existing sheet with the configured name is removed and added again. Each export
              // therefore replaces that sheet, while all other sheets of the workbook are kept.
              if (blatttrifftZu == true)
              {
                // Removing after the loop, not inside it, means the worksheet collection is not
                // changed while it is being enumerated.
                excelFile.Worksheets.Remove(pKonfiguration.NameExcelTabellenblatt);
              }

              // The sheet is created empty, so formatting or content of the removed sheet with the
              // same name does not carry over.
              ExcelWorksheet excelTabellenblatt = excelFile.Worksheets.Add(pKonfiguration.NameExcelTabellenblatt);
              #endregion Prüfe Datei selbst
              
              // A language set in the configuration takes precedence over the language of the
              // logged-in user.
              TLanguage.SprachenDB sprache = pKonfiguration.Sprache ?? mDecorator.Kontext.AngemeldeterBenutzer.KulturSprache;

              #region Adressen ausgeben
              // Column order in this table becomes the column order in the sheet. Every later step
              // addresses cells by this order.
              DataTable dt = new DataTable();
              #region Header-Zeile definieren
              // Each header goes through LiefereSpaltenüberschrift, so the language changes only
              // the names, never the positions 0 to 33 that ErzeugeZeile writes.
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.KundenNr,                                           sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Bezeichnung,                                        sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Adresse1,                                           sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Adresse2,                                           sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.PLZ,                                                sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Ort,                                                sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.ISOLändercode,                                      sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Land,                                               sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Haupttelefon,                                       sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.EMail,                                              sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Homepage,                                           sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Anrede,                                             sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Briefanrede,                                        sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Nachname,                                           sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Vorname,                                            sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.AdressTyp,                                          sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Aktiv,                                              sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.ERechnungsdefinition,                               sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.ERechnung_TeilnehmerNr_EMail,                       sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.ImportID,                                           sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Organisation,                                       sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Organisation_nur_für_Organisationen,                 sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Organisation_nur_für_Kontakte,                       sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Abteilung,                                          sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Telefon_direkt,                                     sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Telefon_Mobil,                                      sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Telefon_Privat,                                     sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.EMail_Geschäft,                                     sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.ERechnungssteller_Kundenidentifikation,             sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.EMail_Privat,                                       sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Adresse,                                            sprache),                 typeof(string));
              // DatenbankID is the only non-text column, so the ID is written as a number. All
              // other values go in as text.
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.DatenbankID,                                        sprache),                 typeof(int));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Debitoren_PersonenkontoNr,                          sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.Notizen,                                            sprache),                 typeof(string));
              
              // The connection columns start right after the 34 fixed address columns, so this is
              // 34.
              int spaltenIndexErstesVerbindungsAttribut = dt.Columns.Count;
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.VerbindungEigeneRolle,                              sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.VerbindungPartnerrolle,                             sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.VerbindungStartdatum,                               sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.VerbindungEnddatum,                                 sprache),                 typeof(string));
              dt.Columns.Add(LiefereSpaltenüberschrift(Spaltenüberschrift.VerbindungBemerkungen,                              sprache),                 typeof(string));

              // Connection free fields start after the five connection columns, at 39.
              int spaltenIndexErstesZusätzlichesAttribut = dt.Columns.Count;
              // The same flag, true, is passed to both free-field lookups: VMVerbindungZuAdresse
              // here and VMAdresse below.
              List<Attribut> lZusätzlicheAttributeVerbindung = BcAttribut.Liefere(mDecorator.Kontext, typeof(VMVerbindungZuAdresse), true);
              // Sorting by creation date keeps the free-field columns in a stable order from one
              // export to the next. The setters fill values in this same list order.
              lZusätzlicheAttributeVerbindung = lZusätzlicheAttributeVerbindung.OrderBy(x => x.ErstelltAm).ToList();
              // The headers are added from the sorted list, and the setters later go through the
              // same list object. Header i and value i therefore always refer to the same
              // attribute.
              ErstelleHeaderFürFreieFelder(dt, lZusätzlicheAttributeVerbindung, sprache);

              // Free fields of the address come last, after all connection free fields.
              int spaltenIndexErstesMitarbeiterAttribut = dt.Columns.Count;
              // Example: with 2 connection free fields and 3 address free fields, the table has 39
              // + 2 + 3 = 44 columns, and the address free fields sit at 41 to 43.
              List<Attribut> lZusätzlicheAttribute = BcAttribut.Liefere(mDecorator.Kontext, typeof(VMAdresse), true);
              lZusätzlicheAttribute = lZusätzlicheAttribute.OrderBy(x => x.ErstelltAm).ToList();
              ErstelleHeaderFürFreieFelder(dt, lZusätzlicheAttribute, sprache);
              #endregion Header-Zeile definieren

              #region Zeilen erstellen
              // Each address produces a parent row with empty connection columns. Next comes one
              // row per contact, then one row per connection when the configuration asks for them.
              foreach (VMAdresse item in alleAdressen)
              {
                #region Elternteil
                // ErzeugeZeile attaches the row to dt at once, so rows reach the sheet in creation
                // order. The parent row gets null for the connection, which clears its connection
                // columns and connection free fields.
                DataRow row = ErzeugeZeile(ref dt, item);
                SetzeVerbindung(ref row, null, spaltenIndexErstesVerbindungsAttribut);
                SetzeZusätzlicheAttributeVerbindung(ref row, null, spaltenIndexErstesZusätzlichesAttribut, lZusätzlicheAttributeVerbindung);
                // The parent row's address free fields come from the loaded address itself.
                SetzeZusätzlicheAttribute(ref row, item, spaltenIndexErstesMitarbeiterAttribut, lZusätzlicheAttribute);
                #endregion Elternteil

                #region Kinder
                // Each contact of the address, viewed as an organisation, gets its own row.
                foreach (TContact kontakt in item.LiefereAdresseAlsOrganisation().Kontakte)
                {
          // Wrapping the contact in a VMAdresse lets ErzeugeZeile and SetzeZusätzlicheAttribute
          // fill contact rows with the same code as address rows.
          VMAdresse adresseKontakt = new VMAdresse(kontakt);

                  // The contact row gets its fixed columns 0 to 33 from the wrapped contact.
                  DataRow rowKontakt = ErzeugeZeile(ref dt, adresseKontakt);
                  SetzeVerbindung(ref row, null, spaltenIndexErstesVerbindungsAttribut);
                  SetzeZusätzlicheAttributeVerbindung(ref row, null, spaltenIndexErstesZusätzlichesAttribut, lZusätzlicheAttributeVerbindung);
                  // The address free fields of the contact row are read from the wrapped contact,
                  // not from the parent address.
                  SetzeZusätzlicheAttribute(ref rowKontakt, adresseKontakt, spaltenIndexErstesMitarbeiterAttribut, lZusätzlicheAttribute);
                }
                #endregion Kinder

                #region Dialoge ausgeben
                // Connection rows are written only when the configuration enables them. Their
                // order follows BcVerbindung.Sortiere.
                if (pKonfiguration.VerbindungenAusgeben)
                {
                    // Fresh criteria are built for each address, so each connection lookup is
                    // limited to the current item.
                    Filterkriterien f = Filterkriterien.LeereListe;
                    // item.ID selects the connections of the address being written.
                    f.Add(FilterkriteriumArt.VerbindungZuPerson,  new Filterkriterium(item.ID));
                    f.Add(FilterkriteriumArt.VerbindungTypID,     new Filterkriterium(3));
                    List<Verbindung> verbindungenZuEinerOrganisation = BcVerbindung.Liefere(mDecorator.Kontext, f);
                    // Bilde builds the view models relative to item. The results are accepted
                    // below wherever ErzeugeZeile expects a VMAdresse.
                    List<VMVerbindungZuAdresse> liste = BcVerbindung.Bilde(mDecorator.Kontext, verbindungenZuEinerOrganisation, item);
                    // Called only for its effect on liste. The loop below writes the connection
                    // rows in the order Sortiere leaves.
                    BcVerbindung.Sortiere(liste);
                    foreach (VMVerbindungZuAdresse verbindung in liste)
                    {
                      // The fixed columns 0 to 33 of a connection row are filled from the
                      // connection view model itself.
                      DataRow rowVerbindung = ErzeugeZeile(ref dt, verbindung);
                      // This is the only call that passes a real connection, so only connection
                      // rows get values in columns 34 to 38.
                      SetzeVerbindung(ref rowVerbindung, verbindung, spaltenIndexErstesVerbindungsAttribut);
                      SetzeZusätzlicheAttributeVerbindung(ref rowVerbindung, verbindung, spaltenIndexErstesZusätzlichesAttribut, lZusätzlicheAttributeVerbindung);
                      // For a connection row, the address free fields come from the connected
                      // address, not from the parent address.
                      VMAdresse adresseMitAllenAngaben = verbindung.LiefereVerbundenMitAdresse();
                      SetzeZusätzlicheAttribute(ref rowVerbindung, adresseMitAllenAngaben, spaltenIndexErstesMitarbeiterAttribut, lZusätzlicheAttribute);
                    }
                }
                #endregion Dialoge ausgeben
              }
              #endregion Zeilen erstellen

              // ColumnHeaders writes the column names as the first row, so data starts on the
              // second row.
              excelTabellenblatt.InsertDataTable(dt, new InsertDataTableOptions() { ColumnHeaders = true });

              // The new sheet becomes the active sheet only when no protection password is set.
              // With a password, the sheet is protected and the active sheet stays as it was.
              if(string.IsNullOrWhiteSpace(pKonfiguration.PasswortBlattschutz))
              {
                excelFile.Worksheets.ActiveWorksheet = excelTabellenblatt;
              }
              else
              {
                 // Protection is switched on and the configured password is stored on the sheet.
                 // The data written above stays as it is.
                 excelTabellenblatt.Protected = true;
                 excelTabellenblatt.ProtectionSettings.SetPassword( pKonfiguration.PasswortBlattschutz );
              }

              // Hiding does not depend on protection, so a sheet can be both protected and hidden.
              if (pKonfiguration.ExcelTabellenblattAusblenden)
              {
                // A sheet set to VeryHidden cannot be shown again through Excel's normal Unhide
                // command.
                excelTabellenblatt.Visibility = SheetVisibility.VeryHidden;
              }

              // Dürfen mehr als nur die Adressen einer Organisation exportiert werden?
              if (DarfBenutzerAlleAdressenExportieren() || alleAdressen.Count <= 1)
              {
                // This point is reached only if the user may export everything or at most one
                // address was loaded. Otherwise the workbook is built in memory but never saved,
                // so the file on disk stays unchanged.
                excelFile.Save(pKonfiguration.Zieldatei, SaveOptions.XlsxDefault);
                // This is true on the silent path, because ZeigeAnMitFilter sets the flag on
                // mKonfiguration before calling StarteExport. On the button path it keeps the
                // configured value, unless a silent export earlier in the same object already set
                // it.
                if (pKonfiguration.DokumentNachErstellenAnzeigen)
                {
                  // The saved file is handed to HilfsFunktionen.StarteProgrammZuDatei instead of
                  // showing the success message.
                  HilfsFunktionen.StarteProgrammZuDatei(pKonfiguration.Zieldatei);
                }
                else
                {
                  Meldungen.ZeigeInfoMeldung("Die Adressen wurden erfolgreich exportiert!");
                }
              }
              else
              {
                // This check runs only after the whole workbook has been built in memory. A
                // refused export therefore still does the full load and table build.
                Meldungen.ZeigeInfoMeldung("Sie dürfen nur die Daten einer einzelnen Organisation exportieren!\r\nBitte definieren Sie die gewünschte Kunden-Nr. im Filter dieses Plugins.");
              }
              #endregion Adressen ausgeben
            }
            catch (System.IO.IOException)
            {
              // FileNotFoundException and DirectoryNotFoundException derive from IOException, so a
              // missing target path also ends in this message.
              Meldungen.ZeigeInfoMeldung("Die Zieldatei ist bereits offen. Schliessen Sie diese bitte um fortzufahren.");
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace, so the
                // caller receives it unchanged.
                throw;
            }
            finally
            {
                // Restores the cursor on every path, including the rethrown exception.
                Cursor = Cursors.Default;
            }
          }

        /// <summary>
        /// Adds one text column per free field, in list order. The label is taken in the report
        /// language and falls back to Bezeichnung when blank. FR uses Bezeichnung_fr here, although
        /// the fixed headers for FR fall back to German.
        /// </summary>
        private static void ErstelleHeaderFürFreieFelder(DataTable dt, List<Attribut> lZusätzlicheAttributeVerbindung, TLanguage.SprachenDB pSprache)
        {
            // Both the connection free fields and the address free fields pass through here,
            // whatever the parameter's name says.
            foreach (Attribut attribut in lZusätzlicheAttributeVerbindung)
            {
                string bezeichnung = string.Empty;
                switch (pSprache)
                {
                    case TLanguage.SprachenDB.DeutschProjekt:
                        bezeichnung = attribut.Bezeichnung_de;
                        break;
                    case TLanguage.SprachenDB.English:
                        bezeichnung = attribut.Bezeichnung_en;
                        break;
                    case TLanguage.SprachenDB.Francais:
                        bezeichnung = attribut.Bezeichnung_fr;
                        break;
                    case TLanguage.SprachenDB.Italiano:
                    default:
                        bezeichnung = attribut.Bezeichnung;
                        break;
                }
                // Example: in an English report an attribute with a blank Bezeichnung_en and the
                // Bezeichnung "Status" gets the header "Status".
                if(string.IsNullOrWhiteSpace(bezeichnung)) bezeichnung = attribut.Bezeichnung;

                // DataTable column names must be unique, so a label already in use gets trailing
                // spaces. For example, two fields labelled "Status" become "Status" and "Status ".
                // A field labelled like a fixed header, such as "Notizen", also gets a space.
                while (dt.Columns.Contains(bezeichnung))
                {
                    bezeichnung += " ";
                }

                // Free-field columns are always text columns, and the setters store the formatted
                // value in them.
                dt.Columns.Add(bezeichnung, typeof(string));
            }
        }

        /// <summary>
        /// Adds the row to the table first and then fills columns 0 to 33 by position. These
        /// positions match the Spaltenüberschrift values and the header order in StarteExport.
        /// Columns from 34 onward are left for SetzeVerbindung and the free-field setters.
        /// </summary>
        private DataRow ErzeugeZeile(ref DataTable pTabelle, VMAdresse pAdresse)
        {
          // Rows.Add with no values creates and attaches an empty row. Columns from 34 onward keep
          // their default until SetzeVerbindung and the free-field setters write them.
          DataRow zeile = pTabelle.Rows.Add();

          // The indexes are literal numbers, not the enum. Inserting a fixed column means shifting
          // every later index here as well as in the enum and the header list.
          zeile[0]         = pAdresse.KundenNr;                             
          zeile[1]         = pAdresse.Bezeichnung;                          
          zeile[2]         = pAdresse.Adresse1;                             
          zeile[3]         = pAdresse.Adresse2;                             
          zeile[4]         = pAdresse.PLZ;                                  
          zeile[5]         = pAdresse.Ort;                                  
          zeile[6]         = pAdresse.ISO_Ländercode;
          zeile[7]         = pAdresse.Land;                                 
          zeile[8]         = pAdresse.Haupttelefon;                         
          zeile[9]         = pAdresse.EMail;                                
          zeile[10]        = pAdresse.Homepage;                             
          zeile[11]        = pAdresse.KontaktAnrede;                        
          zeile[12]        = pAdresse.KontaktBriefanrede;                   
          zeile[13]        = pAdresse.KontaktNachname;                      
          zeile[14]        = pAdresse.KontaktVorname;                       
          // Address type, active flag and e-bill definition are written through their text
          // properties, so the sheet shows readable text, not raw values.
          zeile[15]        = pAdresse.AdressTypAlsText;
          zeile[16]        = pAdresse.AktivAlsText;                   
          zeile[17]        = pAdresse.ERechnungsdefinitionAlsText;          
          zeile[18]        = pAdresse.ERechnungsempfängerTeilnehmerNr;      
          zeile[19]        = pAdresse.IDFremdsystem;                        
          zeile[20]        = pAdresse.Organisation;                         
          zeile[21]        = pAdresse.OrganisationFallsOrganisation;        
          zeile[22]        = pAdresse.OrganisationZuKontakt;                
          zeile[23]        = pAdresse.KontaktAbteilung;                     
          zeile[24]        = pAdresse.KontaktTelefonDirekt;                 
          zeile[25]        = pAdresse.KontaktTelefonMobil;                  
          zeile[26]        = pAdresse.KontaktTelefonPrivat;                 
          zeile[27]        = pAdresse.KontaktEMailGeschäft;                 
          zeile[28]        = pAdresse.ERechnungsstellerKundenidentifikation;
          zeile[29]        = pAdresse.KontaktEMailPrivat;                   
          zeile[30]        = pAdresse.Adresse;                              
          // pAdresse.ID fills column 31, the only int-typed column in the table.
          zeile[31]        = pAdresse.ID;
          // Converted with ToString, because column 32 is typed string.
          zeile[32]        = pAdresse.DebitorenPersonenkontoNr.ToString();
          zeile[33]        = pAdresse.Notizen;

          return zeile;
        }                       

        /// <summary>
        /// Writes five consecutive columns starting at the given index. A null connection clears
        /// all five, which is used for parent and contact rows.
        /// </summary>
        private void SetzeVerbindung(ref DataRow pZeile, VMVerbindungZuAdresse pVerbindung, int pSpaltenIndexErstesVerbindungsAttribut)
        {
          // Positions are counted from the given start index, so this method does not depend on
          // the value 34.
          int aktuellerIndex = pSpaltenIndexErstesVerbindungsAttribut;

          if(pVerbindung == null)
          {
              pZeile[aktuellerIndex] = null;
          }
          else
          {
              pZeile[aktuellerIndex] = pVerbindung.EigeneRolle;
          }
          aktuellerIndex++;

          if (pVerbindung == null)
          {
              pZeile[aktuellerIndex] = null;
          }
          else
          {
              pZeile[aktuellerIndex] = pVerbindung.Partnerrolle;
          }
          aktuellerIndex++;

          // Start and Ende are nullable and checked separately. A connection can have one date,
          // both dates or neither, and each missing date leaves its cell empty.
          if (pVerbindung == null || pVerbindung.Start == null)
          {
              pZeile[aktuellerIndex] = null;
          }
          else
          {
              // The pattern uses literal dots, so the output is day.month.four-digit year whatever
              // the current culture is. It is stored as text, not as a date cell.
              pZeile[aktuellerIndex] = pVerbindung.Start.Value.ToString("dd.MM.yyyy");
          }
          aktuellerIndex++;

          if (pVerbindung == null || pVerbindung.Ende == null)
          {
              pZeile[aktuellerIndex] = null;
          }
          else
          {
              pZeile[aktuellerIndex] = pVerbindung.Ende.Value.ToString("dd.MM.yyyy");
          }
          aktuellerIndex++;

          if (pVerbindung == null)
          {
              pZeile[aktuellerIndex] = null;
          }
          else
          {
              pZeile[aktuellerIndex] = pVerbindung.Bemerkungen;
          }
          aktuellerIndex++;
        }

        /// <summary>
        /// Fills one column per connection free field, in the same order as the headers from
        /// ErstelleHeaderFürFreieFelder. A null connection leaves all of them empty.
        /// </summary>
        private void SetzeZusätzlicheAttributeVerbindung(ref DataRow pZeile, 
                                                         VMVerbindungZuAdresse pVerbindung, 
                                                         int pSpaltenIndexErstesZusätzlichesAttribut, 
                                                         List<Attribut> pZusätzlicheAttribute)
        {
            // Offset within the free-field block, added to the start index for each attribute in
            // list order.
            int aktuellerIndex = 0;

            #region Adresse
            foreach (Attribut attribut in pZusätzlicheAttribute)
            {
                // The null check sits inside the loop, so a null connection still writes one
                // cleared cell per attribute.
                if(pVerbindung == null)
                {
                    pZeile[pSpaltenIndexErstesZusätzlichesAttribut + aktuellerIndex] = null;
                }
                else
                {
                    // The value is taken formatted, which suits the string-typed columns created
                    // by ErstelleHeaderFürFreieFelder.
                    pZeile[pSpaltenIndexErstesZusätzlichesAttribut + aktuellerIndex] = pVerbindung.LiefereAttributWertFormatiert(attribut.AttributID);
                }
                aktuellerIndex++;
            }
            #endregion
        }

        /// <summary>
        /// Fills one column per address free field, in header order. pAdresse must not be null
        /// because it is dereferenced for every field.
        /// </summary>
        private void SetzeZusätzlicheAttribute(ref DataRow pZeile, 
                                               VMAdresse pAdresse, 
                                               int pSpaltenIndexErstesZusätzlicheAttribut, 
                                               List<Attribut> pZusätzlicheAttribute)
        {
            int aktuellerIndex = 0;

            #region Adresse
            foreach (Attribut attribut in pZusätzlicheAttribute)
            {
                // For connection rows pAdresse is the connected address, for parent rows the
                // loaded address, and for contact rows the wrapped contact.
                pZeile[pSpaltenIndexErstesZusätzlicheAttribut + aktuellerIndex] = pAdresse.LiefereAttributWertFormatiert(attribut.AttributID);
                aktuellerIndex++;
            }
            #endregion
        }

        /// <summary>
        /// Administrators may always export everything. Other users need the configured yes/no free
        /// field set on their employee record, and a missing value counts as no.
        /// SchlüsselFreiesFeldBerechtigung must have a value, or .Value throws.
        /// </summary>
        private bool DarfBenutzerAlleAdressenExportieren()
        {
            // Checked first, so administrators need neither the free-field key nor an employee
            // lookup.
            if (mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator)
            {
                return true;
            }

            TMitarbeiter benutzer;
            // Loads the employee record by the logged-in user's ID so its free field can be read.
            benutzer = BcMitarbeiter.Liefere(mDecorator.Kontext, mDecorator.Kontext.AngemeldeterBenutzer.ID);
            // Example: a non-administrator whose field is unset gets the refusal message for a
            // filter that loads 3 addresses. For a filter that loads 1 address the file is still
            // saved, because StarteExport also allows counts of at most one.
            return benutzer.LiefereAttributWert(mKonfiguration.SchlüsselFreiesFeldBerechtigung.Value).WertJaNein ?? false;
        }

        /// <summary>
        /// Writes the configuration only when the target path in the text box differs from the
        /// stored one. An unchanged path triggers no save.
        /// </summary>
        public void SpeichereKonfiguration()
        {
            // The comparison is ordinal and case-sensitive. Changing only the case, such as
            // "Liste.xlsx" to "liste.xlsx", counts as a change and is saved.
            if (mKonfiguration.Zieldatei == mTextBoxZieldatei.Text)
            {
                return;
            }
            // The in-memory value is updated first, so an export started right after this call
            // already uses the new path.
            mKonfiguration.Zieldatei = mTextBoxZieldatei.Text;
            // mDecorator is passed by ref together with this form, so the decorator field may be
            // replaced by this call.
            P5020_AdressExport_Konfiguration.SpeichereKonfiguration(ref mDecorator, mKonfiguration, this);
        }

        /// <summary>
        /// Opens the configuration dialog, then re-reads the stored configuration and rebuilds the
        /// filter area. This way, changes to the due-diligence field take effect without reopening
        /// the report.
        /// </summary>
        private void mLinkLabelKonfiguration_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The using block disposes the configuration dialog once ZeigeAn returns and the
            // configuration has been re-read.
            using (P5020_AdressExport_Konfiguration konfigurationsDialog = new P5020_AdressExport_Konfiguration())
            {
                // After the dialog closes, the configuration is read again with
                // Konfiguration.Lesen. That call has no administrator flag, unlike the
                // LeseKonfiguration call in ZeigeAnMitFilter.
                konfigurationsDialog.ZeigeAn(ref mDecorator, this);

                // Geänderte Konfiguration neu einlesen
                mKonfiguration = P5020_AdressExport_Konfiguration.Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);
                // Validates the re-read configuration with the true flag, as the export button
                // does.
                mKonfiguration.Prüfe(true, mDecorator.Kontext);

                string fehlerbeschreibung;
                // Same layout rule as in ZeigeAnMitFilter: show the filter box and load its
                // choices only when the due-diligence field is present.
                if (mKonfiguration.IstSchlüsselFreisFeldSorgfaltspflichtigInVorhanden(mDecorator.Kontext, out fehlerbeschreibung))
                {
                    mGroupBoxFilterSorgfaltspflichtig.Visible = true;
                    mGroupBoxInhalt.MinimumSize = new System.Drawing.Size(mGroupBoxInhalt.MinimumSize.Width, mGroupBoxFilterSorgfaltspflichtig.Height + mGroupBoxUnten.Height);
                    List<AttributAuswahlListeElement> auswahlwerte = LiefereAuswahlwerteSorgfaltspflichtigIn(mDecorator.Kontext, mKonfiguration);
                    // The combo receives a freshly built list, so it reflects the field named by
                    // the configuration that was just re-read.
                    mComboBoxSorgfaltspflichtig._Daten = auswahlwerte;
                }
                else
                {
                    mGroupBoxFilterSorgfaltspflichtig.Visible = false;
                    mGroupBoxInhalt.MinimumSize = new System.Drawing.Size(mGroupBoxInhalt.MinimumSize.Width, mGroupBoxUnten.Height);
                }
                // Same minimum-size rule as in ZeigeAnMitFilter: the inner box height plus 40.
                this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, mGroupBoxInhalt.MinimumSize.Height + 40);
                mGroupBoxInhalt.ResumeLayout(false);
                mGroupBoxInhalt.PerformLayout();
                // The form's own layout is resumed and performed after the inner box, so the new
                // minimum size applies while the dialog stays open.
                ResumeLayout(false);
                PerformLayout();
            }
        }

        /// <summary>
        /// Disposes the components container only when disposing from code, then lets the base
        /// class release the form and its controls.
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
        /// Creates the controls and lays them out. The hidden filter box (58 high) and the lower
        /// box (192 high) are docked at the top inside the inner box, which fills the form. Load,
        /// FormClosing, the export button, the file button and the configuration link are wired
        /// here, and the combo binds DisplayMember for text and ReferenzWert for value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5020_AdressExport));
            this.mButtonStarteImport = new Infragistics.Win.Misc.UltraButton();
            this.mGroupBoxInhalt = new Infragistics.Win.Misc.UltraGroupBox();
            this.mGroupBoxUnten = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLinkLabelKonfiguration = new System.Windows.Forms.LinkLabel();
            this.mButtonDateiSelektieren = new Infragistics.Win.Misc.UltraButton();
            this.mTextBoxZieldatei = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxKundenFilter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.mGroupBoxFilterSorgfaltspflichtig = new Infragistics.Win.Misc.UltraGroupBox();
            this.mComboBoxSorgfaltspflichtig = new ComboBoxListenObjekt();
            this.mLabelFilterSorgfaltspflichtig = new Infragistics.Win.Misc.UltraLabel();
            this.mOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxInhalt)).BeginInit();
            this.mGroupBoxInhalt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxUnten)).BeginInit();
            this.mGroupBoxUnten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZieldatei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFilterSorgfaltspflichtig)).BeginInit();
            this.mGroupBoxFilterSorgfaltspflichtig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxSorgfaltspflichtig)).BeginInit();
            this.SuspendLayout();
            // 
            // mButtonStarteImport
            // 
            this.mButtonStarteImport.Location = new System.Drawing.Point(338, 143);
            this.mButtonStarteImport.Name = "mButtonStarteImport";
            this.mButtonStarteImport.Size = new System.Drawing.Size(102, 28);
            this.mButtonStarteImport.TabIndex = 6;
            this.mButtonStarteImport.Text = "Exportieren";
            this.mButtonStarteImport.Click += new System.EventHandler(this.mButtonStarteExport_Click);
            // 
            // mGroupBoxInhalt
            // 
            this.mGroupBoxInhalt.Controls.Add(this.mGroupBoxUnten);
            this.mGroupBoxInhalt.Controls.Add(this.mGroupBoxFilterSorgfaltspflichtig);
            this.mGroupBoxInhalt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGroupBoxInhalt.Location = new System.Drawing.Point(0, 0);
            this.mGroupBoxInhalt.MinimumSize = new System.Drawing.Size(462, 58);
            this.mGroupBoxInhalt.Name = "mGroupBoxInhalt";
            this.mGroupBoxInhalt.Size = new System.Drawing.Size(468, 253);
            this.mGroupBoxInhalt.TabIndex = 314;
            // 
            // mGroupBoxUnten
            // 
            this.mGroupBoxUnten.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mGroupBoxUnten.Controls.Add(this.mLinkLabelKonfiguration);
            this.mGroupBoxUnten.Controls.Add(this.mButtonDateiSelektieren);
            this.mGroupBoxUnten.Controls.Add(this.mTextBoxZieldatei);
            this.mGroupBoxUnten.Controls.Add(this.ultraLabel2);
            this.mGroupBoxUnten.Controls.Add(this.mTextBoxKundenFilter);
            this.mGroupBoxUnten.Controls.Add(this.ultraLabel1);
            this.mGroupBoxUnten.Controls.Add(this.mButtonStarteImport);
            this.mGroupBoxUnten.Dock = System.Windows.Forms.DockStyle.Top;
            this.mGroupBoxUnten.Location = new System.Drawing.Point(3, 61);
            this.mGroupBoxUnten.MinimumSize = new System.Drawing.Size(462, 188);
            this.mGroupBoxUnten.Name = "mGroupBoxUnten";
            this.mGroupBoxUnten.Size = new System.Drawing.Size(462, 192);
            this.mGroupBoxUnten.TabIndex = 331;
            // 
            // mLinkLabelKonfiguration
            // 
            this.mLinkLabelKonfiguration.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mLinkLabelKonfiguration.Location = new System.Drawing.Point(181, 150);
            this.mLinkLabelKonfiguration.Name = "mLinkLabelKonfiguration";
            this.mLinkLabelKonfiguration.Size = new System.Drawing.Size(140, 22);
            this.mLinkLabelKonfiguration.TabIndex = 329;
            this.mLinkLabelKonfiguration.TabStop = true;
            this.mLinkLabelKonfiguration.Text = "Konfiguration des Plugins";
            this.mLinkLabelKonfiguration.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.mLinkLabelKonfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelKonfiguration_LinkClicked);
            // 
            // mButtonDateiSelektieren
            // 
            this.mButtonDateiSelektieren.Location = new System.Drawing.Point(417, 95);
            this.mButtonDateiSelektieren.Name = "mButtonDateiSelektieren";
            this.mButtonDateiSelektieren.Size = new System.Drawing.Size(23, 21);
            this.mButtonDateiSelektieren.TabIndex = 2;
            this.mButtonDateiSelektieren.Text = "…";
            this.mButtonDateiSelektieren.Click += new System.EventHandler(this.mButtonDateiSelektieren_Click);
            // 
            // mTextBoxZieldatei
            // 
            this.mTextBoxZieldatei.Location = new System.Drawing.Point(29, 95);
            this.mTextBoxZieldatei.Name = "mTextBoxZieldatei";
            this.mTextBoxZieldatei.Size = new System.Drawing.Size(382, 21);
            this.mTextBoxZieldatei.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(30, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(370, 14);
            this.ultraLabel2.TabIndex = 318;
            this.ultraLabel2.Text = "Vorlage und Zieldatei";
            // 
            // mTextBoxKundenFilter
            // 
            this.mTextBoxKundenFilter.Location = new System.Drawing.Point(29, 36);
            this.mTextBoxKundenFilter.Name = "mTextBoxKundenFilter";
            this.mTextBoxKundenFilter.Size = new System.Drawing.Size(248, 21);
            this.mTextBoxKundenFilter.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(29, 21);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(411, 14);
            this.ultraLabel1.TabIndex = 315;
            this.ultraLabel1.Text = "Filter nach Kunden-Nr.";
            // 
            // mGroupBoxFilterSorgfaltspflichtig
            // 
            this.mGroupBoxFilterSorgfaltspflichtig.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mGroupBoxFilterSorgfaltspflichtig.Controls.Add(this.mComboBoxSorgfaltspflichtig);
            this.mGroupBoxFilterSorgfaltspflichtig.Controls.Add(this.mLabelFilterSorgfaltspflichtig);
            this.mGroupBoxFilterSorgfaltspflichtig.Dock = System.Windows.Forms.DockStyle.Top;
            this.mGroupBoxFilterSorgfaltspflichtig.Location = new System.Drawing.Point(3, 3);
            this.mGroupBoxFilterSorgfaltspflichtig.MinimumSize = new System.Drawing.Size(462, 58);
            this.mGroupBoxFilterSorgfaltspflichtig.Name = "mGroupBoxFilterSorgfaltspflichtig";
            this.mGroupBoxFilterSorgfaltspflichtig.Size = new System.Drawing.Size(462, 58);
            this.mGroupBoxFilterSorgfaltspflichtig.TabIndex = 330;
            this.mGroupBoxFilterSorgfaltspflichtig.Visible = false;
            // 
            // mComboBoxSorgfaltspflichtig
            // 
            this.mComboBoxSorgfaltspflichtig._Daten = typeof(IListenObjekt);
            this.mComboBoxSorgfaltspflichtig._TextNullEintrag = null;
            this.mComboBoxSorgfaltspflichtig.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxSorgfaltspflichtig.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxSorgfaltspflichtig.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxSorgfaltspflichtig.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MinWidth = 247;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.MaxBandDepth = 1;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.MaxColScrollRegions = 1;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.Override.CellAppearance = appearance8;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.Override.RowAppearance = appearance11;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxSorgfaltspflichtig.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.mComboBoxSorgfaltspflichtig.DisplayMember = "DisplayMember";
            this.mComboBoxSorgfaltspflichtig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxSorgfaltspflichtig.DroppedDown = false;
            this.mComboBoxSorgfaltspflichtig.FormattingEnabled = false;
            this.mComboBoxSorgfaltspflichtig.LimitToList = true;
            this.mComboBoxSorgfaltspflichtig.Location = new System.Drawing.Point(30, 33);
            this.mComboBoxSorgfaltspflichtig.Name = "mComboBoxSorgfaltspflichtig";
            this.mComboBoxSorgfaltspflichtig.SelectedIndex = -1;
            this.mComboBoxSorgfaltspflichtig.SelectedItem = null;
            this.mComboBoxSorgfaltspflichtig.SelectedValue = null;
            this.mComboBoxSorgfaltspflichtig.Size = new System.Drawing.Size(247, 22);
            this.mComboBoxSorgfaltspflichtig.TabIndex = 1;
            this.mComboBoxSorgfaltspflichtig.ValueMember = "ReferenzWert";
            // 
            // mLabelFilterSorgfaltspflichtig
            // 
            this.mLabelFilterSorgfaltspflichtig.Location = new System.Drawing.Point(29, 18);
            this.mLabelFilterSorgfaltspflichtig.Name = "mLabelFilterSorgfaltspflichtig";
            this.mLabelFilterSorgfaltspflichtig.Size = new System.Drawing.Size(411, 14);
            this.mLabelFilterSorgfaltspflichtig.TabIndex = 316;
            this.mLabelFilterSorgfaltspflichtig.Text = "Filter 'Sorgfaltspflichtig in'";
            // 
            // P5020_AdressExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(468, 253);
            this.Controls.Add(this.mGroupBoxInhalt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(484, 292);
            this.Name = "P5020_AdressExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adressen exportieren";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.P5020_AdressExport_FormClosing);
            this.Load += new System.EventHandler(this.P5020_AdressExport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxInhalt)).EndInit();
            this.mGroupBoxInhalt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxUnten)).EndInit();
            this.mGroupBoxUnten.ResumeLayout(false);
            this.mGroupBoxUnten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZieldatei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFilterSorgfaltspflichtig)).EndInit();
            this.mGroupBoxFilterSorgfaltspflichtig.ResumeLayout(false);
            this.mGroupBoxFilterSorgfaltspflichtig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxSorgfaltspflichtig)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
  }
}
