/*
 * Builds a one-employee attendance report from three parts: a report header with the employee's
 * master data and the selected period, a subreport with the daily entries, and a group footer with
 * time and vacation balances. All control access, filter criteria and context go through a
 * BerichtDecorator, which ErzeugeDecorator must create before Initialisiere, the event handlers or
 * ZeigeAnMitFilter run. In ReportStart the report asks a time-recording-system factory whether the
 * system is external. It then picks one of two subreports and shows one of two footer sections.
 * The external branch takes its balances from that interface, while
 * BerichtEreignis_GruppenFussUnterbericht_Format computes the internal ones through business
 * classes. ZeigeAnMitFilter sets default criteria and opens the filter dialog, and
 * SetzeDatenquelle(Filterkriterien) stores those criteria in the decorator and loads the employees
 * as the data source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Datumsfunktionen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Strings = Cytanex.TimeSafeLeistungserfassung.Properties.Strings;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B0001_MitarbeiterPräsenzzeit : SectionReport, IBerichtEreignisse
    {
        #region Variablen - Definitionen, Konstruktoren  -----------------------------------------

        /// <summary>
        /// Public reference to this same instance, set in the constructor; the group footer handler
        /// reads the decorator through it, which returns the same object as mDecorator.
        /// </summary>
        public B0001_MitarbeiterPräsenzzeit mReport;
        /// <summary>
        /// Stays null until ErzeugeDecorator runs; Initialisiere checks for that, but the other
        /// handlers dereference it directly.
        /// </summary>
        private BerichtDecorator mDecorator;
        /// <summary>
        /// Loaded in ReportStart from the MitarbeiterID criterion, then read again by the
        /// external-system branch and the group footer handler; it is not assigned when that
        /// criterion is absent.
        /// </summary>
        private TEmployee mMitarbeiter;

        public B0001_MitarbeiterPräsenzzeit()
        {
            // Creates the sections and controls, so their Name values exist before any handler
            // addresses controls by section and control name.
            InitializeComponent();
            mReport = this;
        }
#endregion

        #region IBericht - Members ---------------------------------------------------------------

        /// <summary>Bericht-Symbol klein</summary>
        public Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_mitarbeiter_16; }
        }
        /// <summary>Bericht-Symbol gross</summary>
        public Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_mitarbeiter_32; }
        }
        /// <summary>Liefert True wenn der Export nach Excel möglich ist.</summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }
        public void ExportiereInExcel()
        {
            // ExcelExportIstMöglich returns false, so callers must check it before calling this,
            // which always throws.
            throw new NotSupportedException();
        }
        /// <summary>Gibt den IBerichtDecorator zurück (ist noch nicht initialisiert)</summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }
        /// <summary>Erzeugt einen Decorator</summary>
        /// <param name="pKontext">Der Kontext des Programmlaufs.</param>
        /// <param name="pBerichtsDefinition">Die, aus der Datenbank gelesene Berichtsdefinition.</param>
        /// <returns>Den neuen BerichtDecorator.</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator; the Decorator property returns this instance from
            // now on.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }
        /// <summary>Initialisiert den Bericht</summary>
        public void Initialisiere()
        {
            // Guards the required call order: ErzeugeDecorator must have run before the report can
            // be initialised.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }
        /// <summary> Initialisiert die Felder neu.  Wird im NoData Ereignis aufgerufen.  Wichtig für Xsl Vorlagen!</summary>
        public void ReInitialisiere()
        {
            // Calls the decorator without a null check, so it also depends on ErzeugeDecorator
            // having run.
            mDecorator.Reinitialisiere();
        }
        /// <summary>Behandelt das Ereignis "ReportStart"</summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the decorator's current record at the start of each run before any section is
            // formatted.
            mDecorator.AktuellerDatensatz = null;
            // Controls are addressed by section name plus control name; the .Name properties keep
            // this in step with the designer, unlike the string literals used further down.
            mDecorator.SetzeBild(
                this.BerichtKopf.Name,
                this.mKundenlogo.Name,
                mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            mDecorator.SetzeControlText(
                this.SeitenFuss.Name,
                this.mLabelFuss.Name,
                BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // With an employee criterion the header shows that employee's data; without one the
            // name field shows the "all" text and the other employee fields are left unset.
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterID))
            {
                // The ID comes from the criterion's Zahl value and is looked up through the
                // decorator's context.
                int lMitarbeiterID = mDecorator.Filterkriterien[FilterkriteriumArt.MitarbeiterID].Zahl;
                mMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiterID);
                if (mMitarbeiter == null)
                {
                    // An unknown ID shows "-" in name, personnel number, entry date and
                    // employment; the exit date is not touched in this branch.
                    mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxMitarbeiter.Name, "-");
                    mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxPersonalNr.Name, "-");
                    mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxEintrittsdatum.Name, "-");
                    mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxAnstellung.Name, "-");
                }
                else
                {
                    mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxMitarbeiter.Name, mMitarbeiter.GanzerName);
                    mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxPersonalNr.Name, mMitarbeiter.LPersonalNo.ToString());
                    mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxEintrittsdatum.Name, mMitarbeiter.DtEntryDate.ToString(DatumsFormat.DatumKompakt));
                    // DtExitDate is nullable; an employee who is still employed gets a single
                    // space instead of a date.
                    if (mMitarbeiter.DtExitDate != null)
                    {
                        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxAustrittsdatum.Name, mMitarbeiter.DtExitDate.Value.ToString(DatumsFormat.DatumKompakt));
                    }
                    else
                    {
                        mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxAustrittsdatum.Name, " ");
                    }

                    // The reference date follows the filter period but is moved to the entry date
                    // for employees who join during the period (see the overload below).
                    DateTime lStichtag = LiefereStichtagFürAnstellungsverhältnis(mMitarbeiter, mDecorator.Filterkriterien);
                    decimal lAnstellung = BcMitarbeiter.LiefereAnstellungInProzent(mDecorator.Kontext, mMitarbeiter, lStichtag);
                    // The percentage is formatted with the decorator's amount format and then gets
                    // a literal "%" appended.
                    mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxAnstellung.Name, lAnstellung.ToString(mDecorator.BeträgeFormatString) + "%");
                }
            }
            else
            {
                // No employee selected: the header shows the "all" text and a blank exit date.
                mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxMitarbeiter.Name, Strings.ComboBoxAlle);
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxAustrittsdatum.Name, " ");
            }
            // Builds the period text from the filter criteria, joining start and end with " - ".
            mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));

            // A fresh context is built from the current context's parameters; it is used only for
            // the external query and is disposed at the end of the block.
            using (IKontext lKontext = KontextFactory.Neu(mDecorator.Kontext.Parameter))
            {
                // Declared outside the try so that the catch block can tell whether the factory
                // call itself failed (still null) and add product details only when it did not.
                IZeiterfassungssystem lSchnittstelle = null;
                try
                { 
                    
                    // The interface is chosen from the system settings' URL and security ID.
                    lSchnittstelle = ZeiterfassungsSystemFactory.Neu(
                        mDecorator.Kontext.SystemEinstellungen.TSZ_Url,
                        mDecorator.Kontext.SystemEinstellungen.TSZ_SicherheitsID);

                    // Internal recording uses subreport B0001_01 and the standard footer with
                    // locally computed balances, and hides the external footer.
                    if (lSchnittstelle.IstExternesSystem == false)
                    {
                        this.Decorator.SetzeSubReportControlReportName(
                                    this.GruppenKopfUnterbericht.Name,
                                    this.mSubReportControl.Name,
                                    typeof(B0001_01_ZeitleistungenPräsenzzeitProTag).Name);
                        this.Decorator.SetzeSectionSichtbar(this.GruppenFussUnterbericht.Name, true);
                        this.Decorator.SetzeSectionSichtbar(this.GruppenFussZeiterfassung.Name, false);
                            // Beim Wechsel von externe auf interne Zeiterfassung könnte der Titel "Anstellung" falsch dargestellt 
                            // sein, da der Titel gemeinsam für die interne und externe Zeiterfassung genutzt wird.
                        mDecorator.SetzeControlSichtbar("BerichtKopf", "mLabelTitelAnstellung", true);
                        // The string literals must match the designer's section and control names,
                        // because a renamed control would no longer be found here.
                        mDecorator.SetzeControlSichtbar("BerichtKopf", "mTextBoxAnstellung", true);
                        
                    }
                    else
                    {
                        // External recording uses subreport B0001_02 and the external footer; the
                        // employment row is hidden in the header.
                        Decorator.SetzeSubReportControlReportName(
                                    this.GruppenKopfUnterbericht.Name,
                                    this.mSubReportControl.Name,
                                    typeof (B0001_02_ZeitleistungenPräsenzzeitProTagExterneZeiterfassung).Name);
                        this.Decorator.SetzeSectionSichtbar(this.GruppenFussUnterbericht.Name, false);
                        this.Decorator.SetzeSectionSichtbar(this.GruppenFussZeiterfassung.Name, true);

                        mDecorator.SetzeControlSichtbar("BerichtKopf", "mLabelTitelAnstellung", false);
                        mDecorator.SetzeControlSichtbar("BerichtKopf", "mTextBoxAnstellung", false);

                        // Expects a DatumBis criterion with a date; the cast of the nullable value
                        // fails when it is missing. ZeigeAnMitFilter always adds one.
                        DateTime stichtag = ((DateTime)mDecorator.Filterkriterien[FilterkriteriumArt.DatumBis].Datum);
                        // Both external labels get the reference date inserted into their resource
                        // format strings.
                        mDecorator.FormatiereControlText(
                            GruppenFussZeiterfassung.Name,mLabelZeitsaldoPerExterneZeiterfassung.Name,
                            Strings.B0001ZeitsaldoPer,
                            stichtag.ToString(DatumsFormat.DatumKompakt));
                        mDecorator.FormatiereControlText(
                            GruppenFussZeiterfassung.Name,mLabelFeriensaldoPerExterneZeiterfassung.Name,
                            Strings.B0001FeriensaldoPer,
                            stichtag.ToString(DatumsFormat.DatumKompakt));

                        // The connection is opened before the query and only in the external
                        // branch.
                        lSchnittstelle.Verbinde();
                        // Returns summed time and vacation figures for the selected employee from
                        // DatumVon up to the reference date.
                        ZeitFerienInfos ferieninfos = lSchnittstelle.LiefereZeitFerienInfosSummiert(lKontext, mMitarbeiter.ID, (DateTime?)mDecorator.Filterkriterien[FilterkriteriumArt.DatumVon].Datum , stichtag);


                        // The balance arrives in seconds and is turned into display text by the
                        // decorator, the same conversion as in the internal footer.
                        mDecorator.FormatiereControlText(this.GruppenFussZeiterfassung.Name, mTextBoxZeitSaldoPerExterneZeiterfassung.Name, "{0}",
                            mDecorator.KonvertiereSekundenInString(ferieninfos.ZeitsaldoInSekunden));

                        mDecorator.SetzeControlText(
                            this.GruppenFussZeiterfassung.Name,
                            this.mTextBoxFeriensaldoWertExterneZeiterfassung.Name,
                            ferieninfos.FeriensaldoFormatiert);
                    }
                    // Unterbericht (je nach Zeiterfassung oben gewählt): lädt seine Zeilen aus den Filterkriterien.
                    mDecorator.ErzeugeUnterbericht(mSubReportControl)?.SetzeDatenquelle(mDecorator.Filterkriterien);
                }
                catch (Exception lException)
                {
                    // Prefix naming product and version, followed by two line breaks; empty if the
                    // factory call failed.
                    string lSchnittstellenInfo = (lSchnittstelle == null)
                        ? string.Empty
                        : string.Format("Meldung Schnittstelle zum Produkt {0} {1}:{2}{2}", lSchnittstelle.ProduktName, lSchnittstelle.Version, Environment.NewLine);
                    // The interface may translate the exception into its own type; without an
                    // interface the original is kept.
                    Exception lSchnittstellenException = (lSchnittstelle == null)
                        ? lException
                        : lSchnittstelle.BehandleException(lException);
                    // Only web-service errors are shown inside the external footer section, so the
                    // report still renders; `throw;` rethrows the original exception with its
                    // stack for all others.
                    if (lSchnittstellenException is TSZWebServiceException)
                    {
                        Decorator.ZeigeFehlermeldung(GruppenFussZeiterfassung.Name, lSchnittstellenInfo + lSchnittstellenException.Message + Environment.NewLine);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// DatumVon wins, then DatumBis, otherwise today. Example: Von null, Bis 31.03 gives 31.03;
        /// both null gives today.
        /// </summary>
        public static DateTime LiefereStichtagFürAnstellungsverhältnis(DateTime? pDatumVon, DateTime? pDatumBis)
        {
            DateTime lStichtag = DateTime.Today;
            if (pDatumVon != null)
            {
                lStichtag = pDatumVon.Value;
            }
            else if (pDatumBis != null)
            {
                lStichtag = pDatumBis.Value;
            }
            return lStichtag;
        }

        public static DateTime LiefereStichtagFürAnstellungsverhältnis(Filterkriterien pFilterkriterien)
        {
            // Missing criteria become null through the explicit null default, which leads to the
            // fallbacks of the overload above.
            DateTime? lFilterVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumVon, (DateTime?) null);
            DateTime? lFilterBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, (DateTime?) null);
            return LiefereStichtagFürAnstellungsverhältnis(lFilterVon, lFilterBis);
        }

        public static DateTime LiefereStichtagFürAnstellungsverhältnis(TEmployee pMitarbeiter, Filterkriterien pFilterkriterien)
        {
            // Same reading of the period as the overload above, passed on together with the
            // employee.
            DateTime? lFilterVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumVon, (DateTime?)null);
            DateTime? lFilterBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, (DateTime?)null);
            return LiefereStichtagFürAnstellungsverhältnis(pMitarbeiter, lFilterVon, lFilterBis);
        }

        /// <summary>
        /// Starts from the period-based date and may move it to the employee's entry date.
        /// </summary>
        public static DateTime LiefereStichtagFürAnstellungsverhältnis(TEmployee pMitarbeiter, DateTime? pFilterVon, DateTime? pFilterBis)
        {
            DateTime lStichtag = LiefereStichtagFürAnstellungsverhältnis(pFilterVon, pFilterBis);

            // Entry date later than the period date: use the entry date only if there is no
            // DatumBis or the employee joined before it. Example: Von 01.03, Bis 31.03, entry
            // 15.03 gives 15.03; entry 10.04 keeps 01.03.
            if (pMitarbeiter.DtEntryDate.Date > lStichtag)
            {
                if ((pFilterBis == null) || (pMitarbeiter.DtEntryDate.Date < pFilterBis.Value))
                {
                    lStichtag = pMitarbeiter.DtEntryDate.Date;
                }
            }

            return lStichtag;
        }

        /// <summary>Behandelt das Ereignis "BerichtKopfFormat"</summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }
        /// <summary>Behandelt das Ereignis "SeitenKopfFormat"</summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>Behandelt das Ereignis "GruppenKopfUnterbericht_Format"</summary>
        public void BerichtEreignis_GruppenKopfUnterbericht_Format()
        {
        }
        /// <summary>Behandelt das Ereignis "DetailFormat"</summary>
        public void BerichtEreignis_DetailFormat()
        {
        }
        /// <summary>Behandelt das Ereignis "GruppenFussUnterbericht_Format"</summary>
        public void BerichtEreignis_GruppenFussUnterbericht_Format()
        {
            // The footer needs both period dates; the casts fail if either criterion is missing or
            // has no date.
            Filterkriterien lFilterkriterien = mDecorator.Filterkriterien;
            DateTime lDatumBis = (DateTime)lFilterkriterien[FilterkriteriumArt.DatumBis].Datum;
            DateTime lDatumVon = (DateTime)lFilterkriterien[FilterkriteriumArt.DatumVon].Datum;

            // Sum of the employee's time-balance corrections in the period, in seconds; a zero sum
            // hides both correction controls.
            long sumSekunden = BcZeitsaldokorrektur.BerechneSummeInSekunden(mDecorator.Kontext, mMitarbeiter.ID, lDatumVon, lDatumBis);
            
            if (sumSekunden != 0)
            {
                mDecorator.SetzeControlSichtbar("GruppenFussUnterbericht", "mLabelZeitsaldokorrekturen", true);
                mDecorator.SetzeControlSichtbar("GruppenFussUnterbericht", "mTextBoxZeitsaldokorrekturen", true);
                // The label text includes the period, built the same way as in the header.
                mDecorator.FormatiereControlText(this.GruppenFussUnterbericht.Name, mLabelZeitsaldokorrekturen.Name,
                    Strings.B0001Zeitsaldokorrekturen,
                    mReport.Decorator.Filterkriterien.BildeZeitraumText(" - "));
                mDecorator.FormatiereControlText(this.GruppenFussUnterbericht.Name, mTextBoxZeitsaldokorrekturen.Name, "{0}",
                    mReport.Decorator.KonvertiereSekundenInString(sumSekunden));
            }
            else
            {
                mDecorator.SetzeControlSichtbar("GruppenFussUnterbericht", "mLabelZeitsaldokorrekturen", false);
                mDecorator.SetzeControlSichtbar("GruppenFussUnterbericht", "mTextBoxZeitsaldokorrekturen", false);
            }

            // Balance up to DatumBis, in seconds, converted to display text below.
            long lZeitSaldoInSek = BcMitarbeiter.BerechneZeitsaldoInSekunden(mDecorator.Kontext, mMitarbeiter, lDatumBis,true);
            mDecorator.FormatiereControlText(this.GruppenFussUnterbericht.Name, mLabelZeitsaldoPer.Name, Strings.B0001ZeitsaldoPer, lDatumBis.ToString(DatumsFormat.DatumKompakt));
            mDecorator.FormatiereControlText(this.GruppenFussUnterbericht.Name, mTextBoxZeitSaldoPer.Name, "{0}",
                mDecorator.KonvertiereSekundenInString(lZeitSaldoInSek));

            // The daily target time at 100 percent serves both as unit text and as the base for
            // the part-time conversion.
            long lSollarbeitszeitProTag100ProzentInSek = BcMitarbeiter.BerechneSollarbeitszeitProTagBei100ProzentAnstellungInSekunden(mDecorator.Kontext);
            // Vacation balance in days at DatumBis; shown with two decimals on the first line.
            decimal lFeriensaldoInTag = BcMitarbeiter.BerechneFeriensaldoInTagen(mDecorator.Kontext, mMitarbeiter, lDatumBis, false);
            mDecorator.FormatiereControlText(this.GruppenFussUnterbericht.Name, mLabelFeriensaldoPer.Name, Strings.B0001FeriensaldoPer, lDatumBis.ToString(DatumsFormat.DatumKompakt));
            string feriensaldoWert = lFeriensaldoInTag.ToString("0.00");
            string feriensaldoEinheit = string.Format(Strings.B0001FeriensaldoInTagen,
                                                      mDecorator.KonvertiereSekundenInString(lSollarbeitszeitProTag100ProzentInSek));

            // Employment is read at the same reference date as the header, so header and footer
            // use one percentage.
            DateTime stichtag = LiefereStichtagFürAnstellungsverhältnis(mMitarbeiter, mDecorator.Filterkriterien);
            decimal anstellung = BcMitarbeiter.LiefereAnstellungInProzent(mDecorator.Kontext, mMitarbeiter, stichtag);
            // Part-time only: 0 and 100 percent add no second line. Days are converted with the
            // ratio of full-time to part-time daily target. Example: 10 days, 30240 s at 100 %,
            // 15120 s at 50 % gives 20.00 part-time days.
            if ((anstellung != 100) && (anstellung != 0))
            {
                long lSollarbeitszeitProTagInSek = BcMitarbeiter.BerechneBruttoSollarbeitszeitInSekunden(mDecorator.Kontext, mMitarbeiter, stichtag, true);
                // Annahme: konsistente Daten, daher keine Division durch 0
                decimal feriensaldoTZ = lFeriensaldoInTag * lSollarbeitszeitProTag100ProzentInSek / lSollarbeitszeitProTagInSek;
                // The second value and the second unit line are both appended after a line break,
                // so value and unit stay on matching lines in their two text boxes.
                feriensaldoWert += Environment.NewLine + Math.Round(feriensaldoTZ, 2).ToString("n2");
                feriensaldoEinheit += Environment.NewLine +
                                      string.Format(Strings.B0001FeriensaldoInTagenTeilzeit,
                                                    anstellung.ToString("0"),
                                                    mDecorator.KonvertiereSekundenInString(lSollarbeitszeitProTagInSek));
            }
            mDecorator.SetzeControlText(this.GruppenFussUnterbericht.Name, mTextBoxFeriensaldoWert.Name, feriensaldoWert);
            mDecorator.SetzeControlText(this.GruppenFussUnterbericht.Name, mTextBoxFeriensaldoEinheit.Name, feriensaldoEinheit);

            // The entitlement label shows the calendar year of DatumBis.
            mDecorator.FormatiereControlText(this.GruppenFussUnterbericht.Name, mLabelFerienanspruch.Name, Strings.B0001FerienanspruchBei100Prozent, lDatumBis.Year.ToString());

            // Entitlement and carry-over come from one correction record; without one, all three
            // related boxes show "-".
            TCreditBalanceCorrection lFerienKorrektur = BcMitarbeiter.LiefereFerienAnspruch(mDecorator.Kontext, mMitarbeiter, lDatumBis);
            if (lFerienKorrektur == null)
            {
                mDecorator.SetzeControlText(
                    this.GruppenFussUnterbericht.Name,
                    this.mTextBoxFerienanspruchWert.Name,
                    "-");
                mDecorator.SetzeControlText(
                    this.GruppenFussUnterbericht.Name,
                    this.mTextBoxÜbertragVorjahrWert.Name,
                    "-");
                mDecorator.SetzeControlText(
                    this.GruppenFussUnterbericht.Name,
                    this.mTextBoxFerienanspruchEinheit.Name,
                    "-");
            }
            else
            {
                // Reads the nullable entitlement and carry-over through .Value, so both must be
                // set when a record exists.
                mDecorator.SetzeControlText(
                    this.GruppenFussUnterbericht.Name,
                    this.mTextBoxFerienanspruchWert.Name,
                    lFerienKorrektur.DecHolidayClaim.Value.ToString("0.00"));
                mDecorator.SetzeControlText(
                    this.GruppenFussUnterbericht.Name,
                    this.mTextBoxÜbertragVorjahrWert.Name,
                    lFerienKorrektur.DecCarry.Value.ToString("0.00"));
                mDecorator.FormatiereControlText(
                    this.GruppenFussUnterbericht.Name,
                    this.mTextBoxFerienanspruchEinheit.Name,
                    Strings.B0001FerienübertragInTagen,
                    mDecorator.KonvertiereSekundenInString(lSollarbeitszeitProTag100ProzentInSek));
            }
            // The carry-over unit is set after the branch, so it appears even when no record was
            // found.
            mDecorator.FormatiereControlText(
                this.GruppenFussUnterbericht.Name,
                this.mTextBoxÜbertragVorjahrEinheit.Name,
                Strings.B0001FerienübertragInTagen,
                mDecorator.KonvertiereSekundenInString(lSollarbeitszeitProTag100ProzentInSek));
        }
        /// <summary>Behandelt das Ereignis "SeitenFussFormat"</summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }
        /// <summary>Behandelt das Ereignis "BerichtFussFormat"</summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }
        /// <summary>Behandelt das Ereignis "FetchData"</summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record fetching is handled entirely by the decorator.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }
        /// <summary>Behandelt das Ereignis "NoData"</summary>
        public void BerichtEreignis_NoData()
        {
            // With no data the run is cancelled through the decorator's report reference, so no
            // empty report is produced.
            mDecorator.Report.Cancel();
        }
        /// <summary>Prüft die Filterkriterien.  Ist kein Mitarbeiter selektiert, wird eine Meldung angezeigt.</summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Without an employee criterion the user sees an info message and false is returned,
            // which matches the filter dialog offering no "all" option.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterID) == false)
            {
                Meldungen.ZeigeInfoMeldung(Strings.FilterkriterienKeinMitarbeiterSelektiert);
                return false;
            }

            return true;
        }
        /// <summary>Prüft, ob der Bericht auf Datensätzen abgespeichert werden kann.</summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Always allows the report; no criteria are checked.
            return true;
        }

        /// <summary>Setzt die Datenquelle für den Bericht.  
        /// Das ist bei einer XML-gesteuerten Anwendung üblicherweise die Liste des Root-Objektes.</summary>
        public IList DatenQuelle
        {
            // Returns null if DataSource is not an IList, for example after the single-element
            // overload was used.
            get { return this.DataSource as IList; }
            set { this.DataSource = value; }
        }
        /// <summary>Setzt ein Element des Root-Objektes als einzelne Datenquelle.</summary>
        /// <typeparam name="T">Typ des Elementes.</typeparam>
        /// <param name="pElement">Das Element des gewünschten Typs.</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Overload resolution sends IList<T> arguments to the list overload below, because it
            // is more specific than this one.
            this.DataSource = pElement;
        }

        /// <summary>Setzt eine Liste des Root-Objektes als Datenquelle.</summary>
        /// <typeparam name="T">Typ der Elemente des Root-Objektes.</typeparam>
        /// <param name="pElemente">Die Liste des gewünschten Typs.</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        /// <summary>Selektiert und Filtert die Daten gemäss der Filterkriterien und fügt sie zu einer Liste unter dem Root-Objekt zusammen.</summary>
        /// <param name="pFilterkriterien">Die Filterkriterien die auf die Daten angewendet werden sollen.</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria are stored first because ReportStart and the footer handler read their
            // dates and employee ID from the decorator later.
            this.mDecorator.Filterkriterien = pFilterkriterien;

            // Only the employee criterion is passed to the lookup; the date criteria affect the
            // subreport and footer, not the employee list.
            Filterkriterien lFilterkriterienMitarbeiter = pFilterkriterien.LiefereFilterkriterien(FilterkriteriumArt.MitarbeiterID);
            IList<TEmployee> lDaten = BcMitarbeiter.Liefere(mDecorator.Kontext, lFilterkriterienMitarbeiter);
            SetzeDatenquelle(lDaten);
        }
        /// <summary>Prüft ob der Bericht für das spezifizierte Objekt aufgerufen werden kann (Objekterweiterung).</summary>
        /// <param name="pObjektTyp">Der Objekttyp.  Der Bericht soll geprüft werden ob er auf diesen Typen anwendbar ist.</param>
        /// <returns>True wenn der Bericht anwendbar ist, sonst False.</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Matches TEmployee exactly; Equals does not accept derived types.
            return pObjektTyp.Equals(typeof (TEmployee));
        }

        /// <summary>True falls der Bericht in der Vorschau dargestellt werden kann.</summary>
        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        /// <summary> Liefert falls die Layout-Funktion Import und Export möglich ist. </summary>
        public bool LayoutImportExportMöglich {
            get {return true; }
        }

        /// <summary>Ist True falls es ein Hauptbericht ist, sonst False für einen Unter- oder Sub-Bericht</summary>
        public bool IstHauptbericht
        {
            get { return true; }
        }

        /// <summary>Der vom Bericht verwaltete Objekttyp.</summary>
        public Type DatenquelleTyp
        {
            get { return typeof(TEmployee); }
        }
        /// <summary>Der Typ der Basisklasse der vom Bericht verwalteten Objekttypen.</summary>
        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }
        /// <summary>
        /// Zeigt das Vorschaufenster ohne vordefinierte Datenquelle an.
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty criteria list, so the employee and date defaults below apply.
            ZeigeAnMitFilter(pVorschaufenster, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Zeigt das Filter-Fenster für den Dialog zur Selektion der Berichtsdaten an.
        /// </summary>
        /// <param name="pVorschaufenster">Das Vorschaufenster von wo der Bericht aufgerufen wurde.</param>
        /// <param name="pFilterkriterien">Die bisher verwendeten Filterkriterien.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The decorator works with the given criteria object, and the calls below add to it.
            this.Decorator.Filterkriterien = pFilterkriterien;

            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterID))
            {
                int lMitarbeiterID = pFilterkriterien[FilterkriteriumArt.MitarbeiterID].Zahl;
                TEmployee lMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiterID);
                // If the user may not read this employee's entries, the criterion is replaced by
                // the user's own ID.
                if (this.Decorator.Kontext.AngemeldeterBenutzer.DarfLeistungenLesen(lMitarbeiter) == false)
                {
                    this.Decorator.Filterkriterien.Entferne(FilterkriteriumArt.MitarbeiterID);
                    this.Decorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.MitarbeiterID, new Filterkriterium(this.Decorator.Kontext.AngemeldeterBenutzer.ID));
                }
            }
            else
            {
                //Einen Mitarbeiter (eigenen) wählen, damit die Fehlermeldung nicht nocheinmal angezeigt wird.
                this.Decorator.Filterkriterien.FügeHinzu(
                    FilterkriteriumArt.MitarbeiterID,
                    new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));
            }

            // Default period from the start of the current month to the start of the previous day,
            // e.g. opened on the 15th gives the 1st to the 14th.
            this.Decorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(Monat.AktuellerMonat.Start));
            this.Decorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(Datumsfunktionen.Tag.AktuellerTag.VorherigerTag.Start));

            // The dialog is modal and is disposed when it closes.
            using (FilterDialogBasis lFilterDialog = new FilterDialogMitarbeiterVonBis())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;

                // The logic binds the dialog's controls to the decorator's criteria, so choices in
                // the dialog end up there.
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(
                    this.Decorator.Kontext,
                    lFilterDialog.FilterControls,
                    this.Decorator.Filterkriterien);
                lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

                FilterControlComboBox lControlMitarbeiter = lFilterDialog[FilterkriteriumArt.MitarbeiterID] as FilterControlComboBox;
                // No "all" entry, because the report requires exactly one employee.
                lControlMitarbeiter._OptionAlle = false;
                // Users without rights on others' data either get a hidden criterion for their own
                // department or, without that right too, read-only department and employee
                // controls.
                if (this.Decorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDaten == false)
                {
                    if (this.Decorator.Kontext.AngemeldeterBenutzer.ZugriffLeistungen.LesenFremdeDatenEigeneOE)
                    {
                        lFilterControlsLogik.FügeVerstecktesFilterkriteriumHinzu(
                            FilterkriteriumArt.OrgUnitID,
                            new Filterkriterium(this.Decorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment.ID));
                    }
                    else
                    {
                        lFilterDialog[FilterkriteriumArt.OrganisationseinheitID]._Schreibgeschützt = true;
                        lControlMitarbeiter._Schreibgeschützt = true;
                    }
                }
                // Controls are filled before the dialog is shown.
                lFilterDialog.LadeDaten();
                lFilterDialog.ShowDialog();
            }
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        public BerichtTyp Typ
        {
            // A new BerichtTyp is built on each access from a fixed constant.
            get { return new BerichtTyp(BerichtTyp.Konstanten.TZ_Mitarbeiter_Summen); }
        }
        public bool IstIndividuell
        {
            get { return false; }
        }
        #endregion
    }
}
