/*
 * Turns a list of accounting records (FIBUBuchungssatz) into up to three AbaConnect XML files, for
 * customers, invoice documents and payments, each saved to a path from the configuration parsed in
 * the constructor. Verbuche throws unless PrüfeRegeln last passed on the same instance, because
 * PrüfeRegeln stores its result in mRegelnErfolgreichGeprüft. Verbuche loads one template per
 * file, writes the version and client number into its Parameter node, then fills its Transaction
 * node record by record; BelegLogik decides where an invoice document starts and where it is
 * complete. Every step writes errors, warnings and successes into the one shared
 * FIBUVerbuchungProtokoll. A failing export is logged and rethrown, so the files after it are not
 * written. Customer and document numbers can be shifted by configured offsets, and the shifted
 * document number is written back onto the exported invoices and payments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using System.Globalization;
using System.Xml;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Implements both the export provider and the booking interface, so one instance carries
    /// configuration, rule-check state and log from PrüfeRegeln through Verbuche.
    /// </summary>
    class FIBUExportAnbieterAbacusDEBIXML : IFIBUExportAnbieter, IVerbuchung
    {
        #region Fields

        /// <summary>
        /// Context of the caller; it supplies the connection parameters for the extra lookup in
        /// LiefereWarnmeldungVorExport, the base currency and the currency converter.
        /// </summary>
        private IKontext mKontext;

        /// <summary>
        /// Gate for Verbuche: false after construction, and set by each PrüfeRegeln call to whether
        /// that call found no errors.
        /// </summary>
        private bool mRegelnErfolgreichGeprüft;
        /// <summary>
        /// Parsed configuration with target paths, offsets, client number and the options for tax
        /// and payment terms; the Konfiguration property can replace it.
        /// </summary>
        private FIBUExportKonfigurationAbacusDEBIXMLV2018 mKonfiguration;
        /// <summary>
        /// One log for the instance's lifetime, so entries from PrüfeRegeln,
        /// EntferneRechnungenMitBetrag0 and all three exports collect in the same object.
        /// </summary>
        private FIBUVerbuchungProtokoll mVerbuchungsProtokoll;

        #endregion


        #region Konstruktoren

        public FIBUExportAnbieterAbacusDEBIXML(IKontext pKontext, string pXMLKonfiguration)
        {
            this.mKontext = pKontext;
            mVerbuchungsProtokoll = new FIBUVerbuchungProtokoll();
            // The configuration is read from the XML string once here, so later changes to that
            // string have no effect unless Konfiguration is set again.
            this.mKonfiguration = FIBUExportKonfigurationAbacusDEBIXMLV2018.Lesen(pXMLKonfiguration);
            // Starts closed, so Verbuche cannot run before a rule check has passed.
            this.mRegelnErfolgreichGeprüft = false;
        }

        #endregion


        #region Eigenschaften
        public FIBUExportFormat.Konstanten Format { get { return FIBUExportFormat.Konstanten.AbacusDEBIXML; } }

        #region IsDebitorenschnittstelle
        public bool IstDebitorenschnittstelle { get { return true; } }
        #endregion
        #region WerdenAdressenAbgeglichen
        public bool WerdenAdressenAbgeglichen { get { return false; } }
        #endregion

        /// <summary>
        /// The setter casts to the concrete configuration type, so assigning any other
        /// IFIBUExportKonfiguration implementation throws InvalidCastException.
        /// </summary>
        public IFIBUExportKonfiguration Konfiguration { get { return mKonfiguration; } set { mKonfiguration = (FIBUExportKonfigurationAbacusDEBIXMLV2018)value; } }

        /// <summary>
        /// The customer file is written only when a customer target path is configured; a blank or
        /// whitespace-only path turns the whole customer export off.
        /// </summary>
        private bool SollenKundenExportiertWerden
        {
            get
            {
                // The null-conditional also covers a missing configuration object, which then
                // counts as "no customer export".
                return !string.IsNullOrWhiteSpace(mKonfiguration?.ZielKunden);
            }
        }

        #region MeldungVorExport
        /// <summary>
        /// Builds the confirmation text shown before export from resource strings; its paragraphs
        /// change with the configuration, so the text names only the files and offsets that
        /// actually apply.
        /// </summary>
        public string MeldungVorExport
        {
            get
            {
                var result = string.Format(Properties.Strings.FIBUExportMeldungVorExport1, Environment.NewLine);
                // The paragraph about the customer file appears only when that file will be
                // written, and it mentions the customer offset only when the offset is not zero.
                if (SollenKundenExportiertWerden)
                {
                    result += Properties.Strings.FIBUExportMeldungVorExport1AbacusDebi;
                    if (mKonfiguration.OffsetKunden != 0)
                    {
                        result += string.Format(Properties.Strings.FIBUExportMeldungVorExport1ZusatzOffsetAbacusDebi, mKonfiguration.OffsetKunden);
                    }
                    result += "." + Environment.NewLine + Environment.NewLine;
                }

                result += Properties.Strings.FIBUExportMeldungVorExport2AbacusDebi + Environment.NewLine + Environment.NewLine;

                // Two different resource texts are used for the document number: one without an
                // offset and one that formats the configured document offset into the message.
                if (mKonfiguration.OffsetBelege == 0)
                {
                    result += Properties.Strings.FIBUExportMeldungVorExport3AbacusDebi + Environment.NewLine;
                }
                else
                {
                    result += string.Format(Properties.Strings.FIBUExportMeldungVorExport3AbacusDebiOffsetBeleg, mKonfiguration.OffsetBelege) + Environment.NewLine;
                }

                result += Environment.NewLine + Properties.Strings.FIBUExportMeldungVorExport4AbacusDebi;

                result += string.Format(Properties.Strings.FIBUExportMeldungVorExport6, Environment.NewLine);

                return result;
            }
        }
        #endregion

        #region LiefereWarnmeldungVorExport
        /// <summary>
        /// Returns a warning when several customer objects in the whole customer table share one
        /// numeric customer number, or null when there is none; the records themselves are used
        /// only to skip the check when the list is empty.
        /// </summary>
        public string LiefereWarnmeldungVorExport(List<FIBUBuchungssatz> pBuchungssätze)
        {
            if (pBuchungssätze.Any() == false)
            {
                return null;
            }

            // A separate context is created from the current parameters and disposed by the using
            // block once the lookup is done.
            using (var lKontext = KontextFactory.Neu(mKontext.Parameter))
            {
                // Customers are grouped by the parsed number, so "007" and "7" both fall into
                // group 7; a group counts as a conflict when it holds more than one distinct
                // object, judged by the objects' equality, and non-numeric or blank numbers are
                // left out.
                var lKonflikte = BcKunde.Liefere(lKontext)
                                        .Where(lKunde => string.IsNullOrWhiteSpace(lKunde.KundenNr) == false && long.TryParse(lKunde.KundenNr, NumberStyles.None, CultureInfo.InvariantCulture, out _))
                                        .GroupBy(x => long.Parse(x.KundenNr, CultureInfo.InvariantCulture))
                                        .Where(g => g.Select(x => x).Distinct().Count() > 1)
                                        .Select(g => new { KundenNr = g.Key, Kunden = g.Select(x => x).Distinct().ToList() })
                                        .ToList();

                if (lKonflikte.Any() == false)
                {
                    return null;
                }

                // Only the first conflict is reported, with its number and how many customers
                // share it; the rest stay unreported here.
                var lErstenKonflikt = lKonflikte.First();

                return Properties.Strings.FIBUExportAbacusDebiXmlMeldungVorExport1 + Environment.NewLine + Environment.NewLine
                        + string.Format(Properties.Strings.FIBUExportAbacusDebiXmlMeldungVorExport2, lErstenKonflikt.KundenNr, lErstenKonflikt.Kunden.Count) + Environment.NewLine + Environment.NewLine
                        + Properties.Strings.FIBUExportAbacusDebiXmlMeldungVorExport3;
            }
        }
        #endregion

        #region BildeBuchungstext
        /// <summary>
        /// Booking text for an invoice: configured prefix, customer name, then ", Re " and the
        /// invoice number; with an empty prefix, name "X" and invoice 12 it yields "X, Re 12".
        /// </summary>
        public string BildeBuchungstext(TInvoice pRechnung)
        {
            // Trim only affects leading whitespace from the prefix or name, because the text
            // always ends with the number.
            return $"{Konfiguration.BuchungstextPräfix}{pRechnung.Kunde.KundenName}, Re {pRechnung.LInvoiceNo}".Trim();

        }
        public string BildeBuchungstext(TPayment pZahlung)
        {
            // Same layout as the invoice text but with "Z Re" and the name and number taken from
            // the invoice the payment belongs to.
            return $"{Konfiguration.BuchungstextPräfix}{pZahlung.TInvoice.Kunde.KundenName}, Z Re {pZahlung.TInvoice.LInvoiceNo}".Trim();
        }
        #endregion

        #endregion


        #region Methoden
        #region PrüfeRegeln
        /// <summary>
        /// Checks the customer numbers on the records, logs one error entry per problem, and leaves
        /// the result in mRegelnErfolgreichGeprüft for Verbuche; no entry is written when
        /// everything passes.
        /// </summary>
        public void PrüfeRegeln(List<FIBUBuchungssatz> pBuchungssätze)
        {
            // An empty list passes the check, so Verbuche may run and write files with no
            // transactions.
            if (pBuchungssätze.Any() == false)
            {
                mRegelnErfolgreichGeprüft = true;
                return;
            }

            bool lErfolgreich = true;

            // Es dürfen keine leeren KundenNrs vorhanden sein
            if (pBuchungssätze.Any(x => string.IsNullOrWhiteSpace(x.Rechnung.KundenNr)))
            {
                // A single error entry covers all records with a blank customer number, however
                // many there are.
                lErfolgreich = false;
                mVerbuchungsProtokoll.FügeEintragHinzu(Properties.Strings.FIBULogKundenOhneKundenNr, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
            }

            // Es dürfen keine KundenNrs vorhanden sein, die nicht auf long geparst werden können
            var lNonNumericalCustomerNumbers = pBuchungssätze.Where(lBuchungssatz => string.IsNullOrWhiteSpace(lBuchungssatz.Rechnung.KundenNr) == false && long.TryParse(lBuchungssatz.Rechnung.KundenNr, NumberStyles.None, CultureInfo.InvariantCulture, out _) == false)
                                                             .Select(lBuchungssatz => lBuchungssatz.Rechnung.KundenNr)
                                                             .Distinct();

            // Stelle fest, ob es Fälle gibt, bei der eine Kunden-Nr. mehreren Kunden-Objekten zugeorndet ist (da diese nicht aufgelöst werden können).
            var lKundenToCheck = pBuchungssätze.Where(lBuchungssatz => string.IsNullOrWhiteSpace(lBuchungssatz.Rechnung.KundenNr) == false && long.TryParse(lBuchungssatz.Rechnung.KundenNr, NumberStyles.None, CultureInfo.InvariantCulture, out _))
                                               .GroupBy(x => long.Parse(x.Rechnung.KundenNr, CultureInfo.InvariantCulture))
                                               .Where(g => g.Select(x => x.Rechnung.Kunde).Distinct().Count() > 1)
                                               .Select(g => new { KundenNr = g.Key, Kunden = g.Select(x => x.Rechnung.Kunde).Distinct().ToList() })
                                               .ToList();

            // Fehlermeldung, falls diese Fälle gefunden wurden
            if (lNonNumericalCustomerNumbers.Any())
            {
                lErfolgreich = false;
                // One error per distinct non-numeric number, for example "K-12", " 12" or "1'000",
                // because NumberStyles.None accepts only plain digits and rejects signs,
                // whitespace and separators.
                foreach (var lNonNumerical in lNonNumericalCustomerNumbers)
                {
                    mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogKundenNrNichtNumerisch, lNonNumerical), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                }
            }

            // Numbers that differ as text but parse to the same value, such as "007" and "7", are
            // reported when their records point to more than one distinct customer object.
            if (lKundenToCheck.Any())
            {
                lErfolgreich = false;
                foreach (var lToCheck in lKundenToCheck)
                {
                    mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogKundenNrNichtEindeutig, lToCheck.KundenNr, lToCheck.Kunden.Count), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                }
            }

            // The field is overwritten on every call, so a later failing check closes the gate
            // again even after an earlier pass.
            mRegelnErfolgreichGeprüft = lErfolgreich;
        }
        #endregion

        #region EntferneRechnungenMitBetrag0
        /// <summary>
        /// Removes every record of each invoice whose total is zero, including that invoice's
        /// payment records, and logs one warning per distinct invoice; the list passed in is
        /// changed in place.
        /// </summary>
        public void EntferneRechnungenMitBetrag0(ref List<FIBUBuchungssatz> pBuchungssätze)
        {
            // Distinct collapses the several records of one invoice, so an invoice split over
            // three records still gets only one warning.
            var lRechnungenMitBetrag0 = pBuchungssätze.Where(lBuchungssatz => lBuchungssatz.Rechnung.DecAmount == 0.0m).Select(lBuchungssatz => lBuchungssatz.Rechnung).Distinct().ToList();
            if (lRechnungenMitBetrag0.Count > 0)
            {
                foreach (var lRechnung in lRechnungenMitBetrag0)
                {
                    // Uses the public property, which returns the same log object as the field.
                    VerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogNurManuellMöglich, lRechnung.LInvoiceNo), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Warnung);
                }
                pBuchungssätze.RemoveAll(lBuchungssatz => lRechnungenMitBetrag0.Contains(lBuchungssatz.Rechnung));
            }
        }
        #endregion

        #region Initialisiere
        /// <summary>
        /// Passes each of the three configured target paths to the file helper before export; any
        /// failure there is wrapped in a BuchhaltungException that reports a file save error.
        /// </summary>
        public void Initialisiere()
        {
            try
            {
                FIBUExportHilfsfunktionen.BenenneDateiUm(mKonfiguration.ZielKunden);
                FIBUExportHilfsfunktionen.BenenneDateiUm(mKonfiguration.ZielBelege);
                FIBUExportHilfsfunktionen.BenenneDateiUm(mKonfiguration.ZielZahlungen);
            }
            catch (Exception ex)
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.ErrorFileSaveError, ex);
            }
        }
        #endregion


        #region Verbuche
        /// <summary>
        /// Runs the whole export after checking the gate; the order is fixed: customers, then
        /// invoice documents, then payments, each saved to its own file before the next one starts.
        /// </summary>
        public void Verbuche(List<FIBUBuchungssatz> pBuchungssätze)
        {
            if (mRegelnErfolgreichGeprüft == false)
            {
                // Exporting without a passed rule check is refused with a dedicated error code and
                // no inner exception.
                throw new BuchhaltungException(BuchhaltungException.ExDetail.ErrorAttemptToExportDataWithoutPermissionCheck, (Exception)null);
            }

            // Stays null when no customer file is configured; the version, client number and
            // customer steps below all return early on a null document.
            XmlDocument lXmlDocumentKunden = null;
            if (SollenKundenExportiertWerden)
            {
                lXmlDocumentKunden = new XmlDocument();
                lXmlDocumentKunden.LoadXml(mXmlDokumentTemplateKunden);
            }

            XmlDocument lXmlDocumentRechnungen = new XmlDocument();
            lXmlDocumentRechnungen.LoadXml(mXmlDokumentTemplateBelege);

            XmlDocument lXmlDocumentZahlungen = new XmlDocument();
            lXmlDocumentZahlungen.LoadXml(mXmlDokumentTemplateZahlungen);

            // Each file gets its own configured version, which replaces the Version text already
            // in its template.
            SetzeAbaConnectVersion(lXmlDocumentKunden, mKonfiguration.AbacusVersionKunden);
            SetzeAbaConnectVersion(lXmlDocumentRechnungen, mKonfiguration.AbacusVersionBelege);
            SetzeAbaConnectVersion(lXmlDocumentZahlungen, mKonfiguration.AbacusVersionZahlungen);

            FügeAbacusMandantNrEin(lXmlDocumentKunden);
            FügeAbacusMandantNrEin(lXmlDocumentRechnungen);
            FügeAbacusMandantNrEin(lXmlDocumentZahlungen);

            // Customers are exported from the full list, invoice and payment records alike, so
            // customers that appear only in payments are also written.
            ExportiereKunden(lXmlDocumentKunden, pBuchungssätze);

            // One BelegLogik, built from all records, is shared by the invoice export to decide
            // where documents start and where they are complete.
            var lBelegLogik = new BelegLogik(pBuchungssätze);

            // Invoice records keep their incoming order, which the document grouping depends on.
            var lBuchungssätzeMitRechnungsanteil = pBuchungssätze.Where(x => x.GehörtZuZahlung == false).ToList();
            ExportiereRechnungen(lXmlDocumentRechnungen, lBelegLogik, lBuchungssätzeMitRechnungsanteil);

            // Payment records are sorted by invoice number before export; OrderBy is stable, so
            // payments of the same invoice keep their relative order.
            var lBuchungssätzeMitZahlungsanteil = pBuchungssätze.Where(x => x.GehörtZuZahlung == true).OrderBy(x => x.RechnungsNr).ToList();
            ExportiereZahlungen(lXmlDocumentZahlungen, lBelegLogik, lBuchungssätzeMitZahlungsanteil);
        }
        #endregion


        #region Interne Funktionen

        /// <summary>
        /// Adds a Mandant element with the configured client number at the end of the Parameter
        /// node; nothing is added when the number is blank or the document is null.
        /// </summary>
        private void FügeAbacusMandantNrEin(XmlDocument pXmlDokument)
        {
            if (string.IsNullOrWhiteSpace(mKonfiguration.MandantNr))
            {
                return;
            }

            if (pXmlDokument == null)
                return;

            XmlNode lXmlNodeParameter = pXmlDokument.SelectSingleNode("AbaConnectContainer/Task/Parameter");
            var lKnoten = pXmlDokument.CreateElement("Mandant");
            lKnoten.InnerText = mKonfiguration.MandantNr;
            lXmlNodeParameter.AppendChild(lKnoten);
        }

        /// <summary>
        /// Replaces the text of the Parameter/Version element; a null document or a template
        /// without that element leaves everything as it is.
        /// </summary>
        private void SetzeAbaConnectVersion(XmlDocument pXmlDokument, string pVersion)
        {
            if (pXmlDokument == null)
                return;

            if ((pXmlDokument.SelectSingleNode("AbaConnectContainer/Task/Parameter/Version") is not XmlElement lXmlElementversion))
                return;

            lXmlElementversion.InnerText = pVersion;
        }

        /// <summary>
        /// Maps an internal customer number to the number written to the files; with offset 0 the
        /// text passes through unchanged, otherwise it is parsed, shifted and printed again.
        /// </summary>
        private string LiefereCustomerNumber(string pKundenNrTimeSafe)
        {
            // A blank number cannot occur after a passed rule check, but this still throws
            // NotSupportedException, which the export loops log and rethrow.
            if (string.IsNullOrWhiteSpace(pKundenNrTimeSafe))
            {
                throw new NotSupportedException("Die TimeSafe-Kunden-Nr. muss definiert sein!");
            }

            // Without an offset even non-numeric or zero-padded numbers pass through as they are,
            // for example "007" stays "007".
            if (mKonfiguration.OffsetKunden == 0)
            {
                return pKundenNrTimeSafe;
            }

            // With offset 1000, "007" parses to 7 and becomes "1007", so leading zeros are lost
            // once an offset applies; the check uses the same digits-only rule as PrüfeRegeln.
            if(long.TryParse(pKundenNrTimeSafe, NumberStyles.None, CultureInfo.InvariantCulture, out long lKundenNrNumerisch))
            {
                lKundenNrNumerisch += mKonfiguration.OffsetKunden;
                return lKundenNrNumerisch.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                throw new NotSupportedException($"Die TimeSafe-Kunden-Nr. '{pKundenNrTimeSafe}' ist nicht numerisch und kann daher nicht für die Abacus-Schnittstelle verwendet werden!");
            }
        }

        /// <summary>
        /// Document number for the files: invoice number plus the configured document offset, for
        /// example 4711 + 100000 = 104711; the result is a long so that the sum can be larger than
        /// an int.
        /// </summary>
        private long LiefereBelegNrFürAbacus(int pRechnungsNrTimeSafe)
        {
            return pRechnungsNrTimeSafe + mKonfiguration.OffsetBelege;
        }

        /// <summary>
        /// Turns the shifted document number back into the int stored on invoices and payments; if
        /// it does not fit into int, the unshifted invoice number is stored instead.
        /// </summary>
        private int LiefereBelegNrFürTimeSafe(long pBelegNrAbacus, int pRechnungsNrTimeSafe)
        {
            if (pBelegNrAbacus < int.MinValue)
            {
                return pRechnungsNrTimeSafe;
            }
            // Example: 2147483000 plus an offset of 1000 exceeds int.MaxValue, so the original
            // invoice number is returned.
            if (pBelegNrAbacus > int.MaxValue)
            {
                return pRechnungsNrTimeSafe;
            }
            return (int)pBelegNrAbacus;
        }

        /// <summary>
        /// Writes a value into the element found by the XPath below the given node; a missing
        /// element or a non-element match is skipped silently.
        /// </summary>
        private static void SetzeWert(XmlNode pXmlNodeParent, string pXPath, string pWert)
        {
            if(pXmlNodeParent.SelectSingleNode(pXPath) is not XmlElement lXmlElement)
            {
                return;
            }

            // Null, empty and whitespace values all clear the element and make it self-closing,
            // which removes template placeholders such as {FirstName}.
            var lWert = pWert ?? string.Empty;
            if (string.IsNullOrWhiteSpace(lWert))
            {
                lXmlElement.RemoveAll();
                lXmlElement.IsEmpty = true;
            }
            else
            {
                lXmlElement.IsEmpty = false;
                lXmlElement.InnerText = lWert;
            }
        }

        /// <summary>
        /// Mobile number for the address: always empty for organisations, the contact's mobile
        /// number for contacts, and NotSupportedException for any other customer type.
        /// </summary>
        private string LiefereAddressDataMobile(IKunde pTimeSafeKunde)
        {
            switch (pTimeSafeKunde.KundenTyp)
            {
                case KundenTyp.Organisation:
                    return string.Empty;
                case KundenTyp.Kontakt:
                    // If a Kontakt-typed customer is not a TContact, the cast yields null and
                    // SetzeWert leaves the element empty.
                    return (pTimeSafeKunde as TContact)?.StrPhoneMobile;
                default:
                    throw new NotSupportedException($"{pTimeSafeKunde.KundenTyp}");
            }
        }

        /// <summary>
        /// Maps the customer type to the numeric subject type written to AddressData/SubjectType: 2
        /// for organisations, 1 for contacts; other types throw.
        /// </summary>
        private int LiefereAddressDataSubjectType(IKunde pTimeSafeKunde)
        {
            switch (pTimeSafeKunde.KundenTyp)
            {
                case KundenTyp.Organisation:
                    return 2;
                case KundenTyp.Kontakt:
                    return 1;
                default:
                    throw new NotSupportedException($"{pTimeSafeKunde.KundenTyp}");
            }
        }

        /// <summary>
        /// First name only exists for contacts; organisations get an empty string.
        /// </summary>
        private string LiefereAddressDataFirstName(IKunde pTimeSafeKunde)
        {
            switch (pTimeSafeKunde.KundenTyp)
            {
                case KundenTyp.Organisation:
                    return string.Empty;
                case KundenTyp.Kontakt:
                    return (pTimeSafeKunde as TContact)?.StrFirstName;
                default:
                    throw new NotSupportedException($"{pTimeSafeKunde.KundenTyp}");
            }
        }

        /// <summary>
        /// Name is the first non-empty line of the multi-line customer name; a null customer or a
        /// name without lines gives an empty string.
        /// </summary>
        private string LiefereAddressDataName(IKunde pKunde)
        {
            if (pKunde == null)
            {
                return string.Empty;
            }

            var lErsteZeile = pKunde.KundenName.LiefereZeilen(StringSplitOptions.RemoveEmptyEntries)?[0] ?? string.Empty;
            return lErsteZeile;
        }

        /// <summary>
        /// Additional line is the second non-empty line of the customer name; with a single line it
        /// returns null, which SetzeWert turns into an empty element.
        /// </summary>
        private static string LiefereAddressDataAdditionalLine(IKunde pKunde)
        {
            if (pKunde == null)
            {
                return string.Empty;
            }

            // Example: a name with the lines "A", "" and "B" yields ["A", "B"] after empty entries
            // are removed, so Name is "A" and AdditionalLine is "B"; any third line is not
            // exported.
            var lAlleZeilen = pKunde.KundenName.LiefereZeilen(StringSplitOptions.RemoveEmptyEntries)?.ToList() ?? new List<string>();
            if (lAlleZeilen.Count < 2)
            {
                return null;
            }
            return lAlleZeilen[1];
        }

        /// <summary>
        /// Line1 is the first non-empty line of Adresse1, or the first of Adresse2 when Adresse1
        /// has none; null if both are empty.
        /// </summary>
        private static string LiefereAddressDataLine1(IKunde pKunde)
        {
            var lAlleZeilenAdresse1 = pKunde.Adresse1.LiefereZeilen(StringSplitOptions.RemoveEmptyEntries)?.ToList() ?? new List<string>();
            if (lAlleZeilenAdresse1.Count >= 1)
            {
                return lAlleZeilenAdresse1[0];
            }

            var lAlleZeilenAdresse2 = pKunde.Adresse2.LiefereZeilen(StringSplitOptions.RemoveEmptyEntries)?.ToList() ?? new List<string>();
            if (lAlleZeilenAdresse2.Count >= 1)
            {
                return lAlleZeilenAdresse2[0];
            }

            return null;
        }

        /// <summary>
        /// Line2 takes the next address line after the one Line1 used, so the two fields never
        /// repeat a line.
        /// </summary>
        private static string LiefereAddressDataLine2(IKunde pKunde)
        {
            var lAlleZeilenAdresse1 = pKunde.Adresse1.LiefereZeilen(StringSplitOptions.RemoveEmptyEntries)?.ToList() ?? new List<string>();
            var lAlleZeilenAdresse2 = pKunde.Adresse2.LiefereZeilen(StringSplitOptions.RemoveEmptyEntries)?.ToList() ?? new List<string>();
            switch (lAlleZeilenAdresse1.Count)
            {
                // Adresse1 is empty, so Line1 came from Adresse2[0] and Line2 is Adresse2[1] if
                // present; for Adresse2 = ["A", "B"] the result is Line1 "A", Line2 "B".
                case 0:
                    switch (lAlleZeilenAdresse2.Count)
                    {
                        case 0:
                            return null;
                        case 1:
                            return null;
                        default:
                            return lAlleZeilenAdresse2[1];
                    }
                // Adresse1 has exactly one line, used by Line1, so Line2 is the first line of
                // Adresse2; for Adresse1 = ["X"] and Adresse2 = ["A", "B"] the line "B" is not
                // exported.
                case 1:
                    if (lAlleZeilenAdresse2.Count == 0)
                    {
                        return null;
                    }
                    return lAlleZeilenAdresse2[0];
                // Adresse1 has two or more lines, so Line2 is its second line and Adresse2 is
                // ignored completely.
                default:
                    return lAlleZeilenAdresse1[1];
            }
        }

        /// <summary>
        /// Writes one Customer element per distinct customer number into the Transaction node and
        /// saves the customer file; a null document means no customer export is configured.
        /// </summary>
        private void ExportiereKunden(XmlDocument pXmlDokument, List<FIBUBuchungssatz> pBuchungssätze)
        {
            if (pXmlDokument == null)
            {
                return;
            }

            var lXmlNodeParameter = pXmlDokument.SelectSingleNode("AbaConnectContainer/Task/Transaction");

            // The element templates are parsed once per export; each customer and currency gets a
            // deep copy imported into the target document.
            XmlDocument lXmlElementTemplate = new XmlDocument();
            lXmlElementTemplate.LoadXml(mXmlElementTemplateKunde);

            XmlDocument lXmlCurrencyTemplate = new XmlDocument();
            lXmlCurrencyTemplate.LoadXml(mXmlElementTemplateKundeCurrency);

            // Deduplication is by the raw number text, so only the first record of a customer
            // creates an element; that record also provides the DefaultCurrency.
            var lBereitsVerwendeteKundenNummern = new HashSet<string>();

            foreach (var lBuchungssatz in pBuchungssätze)
            {
                try
                {
                    // Customers already written are skipped before any work is done, so later
                    // records of the same customer do nothing.
                    if (lBereitsVerwendeteKundenNummern.Contains(lBuchungssatz.Rechnung.KundenNr))
                    {
                        continue;
                    }

                    // ImportNode with deep=true copies the whole template into this document;
                    // every placeholder below is then overwritten or cleared by SetzeWert.
                    var lXmlElement = pXmlDokument.ImportNode(lXmlElementTemplate.DocumentElement, true);

                    var lKunde = lBuchungssatz.Rechnung.Kunde;

                    // The customer number and the address number written are the same value,
                    // shifted by the customer offset when one is set.
                    var lCustomerNoTimeSafe = LiefereCustomerNumber(lBuchungssatz.Rechnung.KundenNr);
                    var lAddressNumberTimeSafe = lCustomerNoTimeSafe;
                    var lNameTimeSafe = LiefereAddressDataName(lKunde);
                    var lFirstNameTimeSafe = LiefereAddressDataFirstName(lKunde);
                    var lAdditionalLineTimeSafe = LiefereAddressDataAdditionalLine(lKunde);
                    var lLine1TimeSafe = LiefereAddressDataLine1(lKunde);
                    var lLine2TimeSafe = LiefereAddressDataLine2(lKunde);
                    var lLaendercodeISOTimeSafe = BcKunde.ErmittleISOLändercode(lKunde);
                    var lMobileTimesafe = LiefereAddressDataMobile(lKunde);
                    var lSubjectTypeTimesafe = LiefereAddressDataSubjectType(lKunde);


                    SetzeWert(lXmlElement, "CustomerNumber", lCustomerNoTimeSafe);
                    SetzeWert(lXmlElement, "DefaultCurrency", lBuchungssatz.Rechnung.Währungssymbol);

                    SetzeWert(lXmlElement, "AddressData/AddressNumber", lAddressNumberTimeSafe);
                    SetzeWert(lXmlElement, "AddressData/Name", lNameTimeSafe);
                    SetzeWert(lXmlElement, "AddressData/FirstName", lFirstNameTimeSafe);
                    SetzeWert(lXmlElement, "AddressData/AdditionalLine", lAdditionalLineTimeSafe);
                    SetzeWert(lXmlElement, "AddressData/Line1", lLine1TimeSafe);
                    SetzeWert(lXmlElement, "AddressData/Line2", lLine2TimeSafe);

                    SetzeWert(lXmlElement, "AddressData/Country", lLaendercodeISOTimeSafe);

                    SetzeWert(lXmlElement, "AddressData/ZIP", lKunde.PLZ);
                    SetzeWert(lXmlElement, "AddressData/City", lKunde.Ort);
                    SetzeWert(lXmlElement, "AddressData/Phone1", lKunde.Telefon);
                    SetzeWert(lXmlElement, "AddressData/Mobile", lMobileTimesafe);
                    SetzeWert(lXmlElement, "AddressData/Website", lKunde.Homepage);
                    SetzeWert(lXmlElement, "AddressData/Email", lKunde.EMail);

                    SetzeWert(lXmlElement, "AddressData/SubjectType", lSubjectTypeTimesafe.ToString());

                    // One CurrencyData child for each distinct currency symbol used on any record
                    // of this customer, so a customer billed in two currencies gets two entries.
                    foreach (var lCurrency in pBuchungssätze.Where(x => x.Rechnung.KundenNr == lBuchungssatz.Rechnung.KundenNr).Select(x => x.Rechnung.Währungssymbol).Distinct())
                    {
                        var lSubElament = pXmlDokument.ImportNode(lXmlCurrencyTemplate.DocumentElement, true);
                        SetzeWert(lSubElament, "Currency", lCurrency);
                        lXmlElement.AppendChild(lSubElament);
                    }

                    lXmlNodeParameter.AppendChild(lXmlElement);

                    // The number is recorded only after the element was appended, so a customer
                    // whose mapping threw is not marked as done; the exception ends the export
                    // anyway.
                    lBereitsVerwendeteKundenNummern.Add(lBuchungssatz.Rechnung.KundenNr);
                }
                catch (Exception ex)
                {
                    // The failing customer number and the message are logged before rethrowing, so
                    // the log shows which customer stopped the export.
                    mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogKundenExportFehler, lBuchungssatz.Rechnung.KundenNr, Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    throw;
                }
            }

            try
            {
                // The file is saved only after every customer was added; on a save error the log
                // gets an entry and the exception is rethrown.
                pXmlDokument.Save(mKonfiguration.ZielKunden);
            }
            catch (Exception ex)
            {
                mVerbuchungsProtokoll.FügeEintragHinzu(string.Format("Fehler beim Speichern der Datei:{0}{1}", Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                throw;
            }

            mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogExportErfolgreich, mKonfiguration.ZielKunden), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
        }

        /// <summary>
        /// Builds invoice Document elements from the records; a new document starts where
        /// BelegLogik says so, each record adds one LineItem, and the totals are written when
        /// BelegLogik marks the document as complete.
        /// </summary>
        private void ExportiereRechnungen(XmlDocument pXmlDokument, BelegLogik pBelegLogik, List<FIBUBuchungssatz> pBuchungssätze)
        {
            // The current Document element is kept across iterations, because records after the
            // first one of a document only add line items to it.
            XmlElement lXmlElement = null;
            // Line numbering and both totals belong to the current document and are reset whenever
            // a new document starts.
            int lLineItemNrSequence = 1;

            decimal lBruttoSum = 0;
            decimal lKeyAmountSum = 0;

            foreach (var lBuchungssatz in pBuchungssätze)
            {
                try
                {
                    // A fresh mode="SAVE" attribute is created per record, because the document
                    // and the line item each need their own attribute instance.
                    XmlAttribute lModeAttribute = pXmlDokument.CreateAttribute("mode");
                    lModeAttribute.Value = "SAVE";


                    if (pBelegLogik.MussBelegErzeugtWerden(lBuchungssatz))
                    {
                        lBruttoSum = 0;
                        lKeyAmountSum = 0;
                        lLineItemNrSequence = 1;

                        // Create Document
                        lXmlElement = pXmlDokument.CreateElement("Document");
                        lXmlElement.Attributes.Append(lModeAttribute);
                        // The invoice template is parsed into child elements of the new Document;
                        // its sample values are all overwritten below or the element is removed,
                        // except DocumentCode.
                        lXmlElement.InnerXml += mXmlElementTemplateRechnung;
                        pXmlDokument.SelectSingleNode("AbaConnectContainer/Task/Transaction").AppendChild(lXmlElement);

                        // CustomerNumber gets the same offset mapping as in the customer file, so
                        // both files refer to the same customer.
                        lXmlElement.SelectSingleNode("CustomerNumber").InnerText = LiefereCustomerNumber(lBuchungssatz.Rechnung.KundenNr);
                        var lBelegNrFürAbacus = LiefereBelegNrFürAbacus(lBuchungssatz.RechnungsNr);
                        // Number and ExternalDocumentNumber both receive the invoice number
                        // shifted by the document offset.
                        lXmlElement.SelectSingleNode("Number").InnerText = lBelegNrFürAbacus.ToString();
                        lXmlElement.SelectSingleNode("ExternalDocumentNumber").InnerText = lBelegNrFürAbacus.ToString();

                        // Booking text over 60 characters is split: the first 60 go to Reference
                        // and the rest to Text; a Text that would stay empty is removed from the
                        // document.
                        var lBuchungstext = TeileRechnungsBuchungstextAuf(lBuchungssatz.Buchungstext);
                        lXmlElement.SelectSingleNode("Reference").InnerText = lBuchungstext.Item1;
                        var lNodeText = lXmlElement.SelectSingleNode("Text");
                        if (string.IsNullOrWhiteSpace(lBuchungstext.Item2))
                        {
                            lXmlElement.RemoveChild(lNodeText);
                        }
                        else
                        {
                            lNodeText.InnerText = lBuchungstext.Item2;
                        }
                        lXmlElement.SelectSingleNode("AccountReceivableDate").InnerText = lBuchungssatz.Datum.FormatiereGemässW3CXmlStandard();
                        lXmlElement.SelectSingleNode("Currency").InnerText = lBuchungssatz.Währung.StrCurrency;

                        // The payment order procedure element is dropped when no procedure is
                        // configured, and filled otherwise.
                        var lZahlverfahren = lXmlElement.SelectSingleNode("PaymentOrderProcedure");
                        if (string.IsNullOrWhiteSpace(mKonfiguration.EZVerfahren))
                        {
                            lXmlElement.RemoveChild(lZahlverfahren);
                        }
                        else
                        {
                            lZahlverfahren.InnerText = mKonfiguration.EZVerfahren;
                        }

                        // The configured reference type decides both the PaymentReferenceLineType
                        // text and how the reference number is built.
                        lXmlElement.SelectSingleNode("PaymentReferenceLineType").InnerText = mKonfiguration.Referenzttyp.ToString();
                        string lPaymentReferenceLine = string.Empty;
                        if (mKonfiguration.Referenzttyp == FIBUExportKonfigurationAbacusDEBIXMLV2018.ReferenztypWert.QR)
                        {
                            // For QR the payment reference comes from the QR payment logic for
                            // this invoice; every other type builds a reference from the bank
                            // account's customer identification and the invoice number.
                            lPaymentReferenceLine = BcQRRechnungZahlung.ErzeugeZahlunsgreferenz(lBuchungssatz.Rechnung).Referenz.Wert.ToString();
                        }
                        else
                        {
                            lPaymentReferenceLine = ESRDaten.ErzeugeReferenzNummer(lBuchungssatz.Rechnung.TProject.MandantEinstellung.Bankverbindung.KundenidentifikationBankkontoNr, lBuchungssatz.Rechnung.LInvoiceNo.ToString());
                        }

                        lXmlElement.SelectSingleNode("PaymentReferenceLine").InnerText = lPaymentReferenceLine;
                        lXmlElement.SelectSingleNode("CollectiveAccount").InnerText = lBuchungssatz.KontonummerSoll;

                        // Payment term fields are filled from the invoice's terms when the
                        // configuration asks for it, otherwise the whole PaymentTerm element is
                        // removed.
                        var lZahlungskondition = lXmlElement.SelectSingleNode("PaymentTerm");
                        if (mKonfiguration.ExportiereZahlungskondition)
                        {
                            lZahlungskondition.SelectSingleNode("Number").InnerText = lBuchungssatz.Rechnung._Zahlungskondition.FibuCode;
                            lZahlungskondition.SelectSingleNode("CopyFromTable").InnerText = "true";
                            lZahlungskondition.SelectSingleNode("Type").InnerText = ((int)mKonfiguration.ZahlungskonditionsArt).ToString();
                        }
                        else
                        {
                            lXmlElement.RemoveChild(lZahlungskondition);
                        }

                    }


                    #region LineItems
                    // Gross amount of this record, in the record's currency, added to the running
                    // document total.
                    var lBrutto = lBuchungssatz.BetragBrutto;
                    lBruttoSum += lBrutto;

                    decimal lKeyAmount;
                    // KeyAmount is the amount in the base currency: taken as it is when the record
                    // already uses it, otherwise converted with the invoice's rounding mode.
                    if (lBuchungssatz.Währung == mKontext.SystemEinstellungen.Stammwährung)
                    {
                        lKeyAmount = lBrutto;
                    }
                    else
                    {
                        lKeyAmount = mKontext.Währungsrechner.Umrechnen(lBrutto, lBuchungssatz.Währung, lBuchungssatz.Rechnung, lBuchungssatz.Rechnung.Rundungsart);
                    }

                    lKeyAmountSum += lKeyAmount;

                    // The LineItem is built with all child elements in a fixed order; elements not
                    // filled below stay empty.
                    XmlElement lXmlLineItem = pXmlDokument.CreateElement("LineItem");
                    lXmlLineItem.Attributes.Append((XmlAttribute)lModeAttribute.Clone());
                    lXmlLineItem.AppendChild(pXmlDokument.CreateElement("Number"));
                    lXmlLineItem.AppendChild(pXmlDokument.CreateElement("Amount"));
                    lXmlLineItem.AppendChild(pXmlDokument.CreateElement("KeyAmount"));
                    lXmlLineItem.AppendChild(pXmlDokument.CreateElement("CreditAccount"));
                    lXmlLineItem.AppendChild(pXmlDokument.CreateElement("TaxMethod"));
                    lXmlLineItem.AppendChild(pXmlDokument.CreateElement("TaxCode"));
                    lXmlLineItem.AppendChild(pXmlDokument.CreateElement("TaxDateValidFrom"));
                    lXmlLineItem.AppendChild(pXmlDokument.CreateElement("TaxAmount"));
                    lXmlLineItem.AppendChild(pXmlDokument.CreateElement("KeyTaxAmount"));


                    var lXmlKnoten = lXmlElement.SelectSingleNode("CollectiveAccount");
                    // Each new LineItem goes directly after CollectiveAccount, so later items come
                    // before earlier ones: items numbered 1, 2, 3 appear in the file as 3, 2, 1,
                    // all before PaymentTerm.
                    var child = (XmlElement)lXmlKnoten.ParentNode.InsertAfter(lXmlLineItem, lXmlKnoten);

                    child.SelectSingleNode("Number").InnerText = lLineItemNrSequence.ToString();
                    lLineItemNrSequence++;
                    child.SelectSingleNode("Amount").InnerText = lBrutto.FormatiereGemässW3CXmlStandard(2);
                    child.SelectSingleNode("KeyAmount").InnerText = lKeyAmount.FormatiereGemässW3CXmlStandard(2);
                    child.SelectSingleNode("CreditAccount").InnerText = lBuchungssatz.KontonummerHaben;

                    // TaxMethod follows the configured VAT handling; any value other than the two
                    // named cases is written as Keine_gem.
                    switch (mKonfiguration.Mehrwertsteuerverrechnung)
                    {
                        case Konstanten.Mehrwertsteuerverrechnung.Bruttoverbuchung:
                            child.SelectSingleNode("TaxMethod").InnerText = ((int)Konstanten.Mehrwertsteuerverrechnung.Bruttoverbuchung).ToString();
                            break;
                        case Konstanten.Mehrwertsteuerverrechnung.Verbuchung_auf_MWST_Konto_im_Gegenkonto:
                            child.SelectSingleNode("TaxMethod").InnerText = ((int)Konstanten.Mehrwertsteuerverrechnung.Verbuchung_auf_MWST_Konto_im_Gegenkonto).ToString();
                            break;
                        default:
                            child.SelectSingleNode("TaxMethod").InnerText = ((int)Konstanten.Mehrwertsteuerverrechnung.Keine_gem).ToString();
                            break;
                    }

                    // Records without a VAT key override the configured method with Keine_gem and
                    // leave TaxCode, TaxDateValidFrom and both tax amounts empty.
                    if (lBuchungssatz.MWSTSchlüssel == null)
                    {
                        child.SelectSingleNode("TaxMethod").InnerText = ((int)Konstanten.Mehrwertsteuerverrechnung.Keine_gem).ToString();
                    }
                    else
                    {
                        child.SelectSingleNode("TaxCode").InnerText = lBuchungssatz.MWSTFibuCode;

                        // Chooses the most recent validity of the VAT key whose percentage matches
                        // and whose start is not after the booking date; if none matches, First
                        // throws and the catch below logs and rethrows.
                        var lZulässigeMWSTSchlüsselgültigkeitenFürDatum = lBuchungssatz.MWSTSchlüssel.Gültigkeiten.Where(x => x.DecPercentage == lBuchungssatz.MWSTProzentsatz &&  x.DtValidFrom <= lBuchungssatz.Datum)
                                                                                                                   .OrderByDescending(x => x.DtValidFrom)
                                                                                                                   .First();

                        child.SelectSingleNode("TaxDateValidFrom").InnerText = lZulässigeMWSTSchlüsselgültigkeitenFürDatum.DtValidFrom.FormatiereGemässW3CXmlStandard();

                        // With the flat-rate tax method both tax amounts are written as zero.
                        if (mKonfiguration.MWSTAbrechnungNachSaldosteuersatz)
                        {
                            child.SelectSingleNode("TaxAmount").InnerText = 0.0m.FormatiereGemässW3CXmlStandard(2);
                            child.SelectSingleNode("KeyTaxAmount").InnerText = 0.0m.FormatiereGemässW3CXmlStandard(2);
                        }
                        else
                        {
                            // The tax amount is written negated, and a missing amount counts as 0;
                            // the key tax amount converts that negated value into the base
                            // currency, even when the record already uses it.
                            child.SelectSingleNode("TaxAmount").InnerText = (-(lBuchungssatz.MWSTBetrag ?? 0)).FormatiereGemässW3CXmlStandard(2);
                            var lMwstBetragUmgerechnet = mKontext.Währungsrechner.Umrechnen(-(lBuchungssatz.MWSTBetrag ?? 0), lBuchungssatz.Währung, lBuchungssatz.Rechnung, lBuchungssatz.Rechnung.Rundungsart);
                            child.SelectSingleNode("KeyTaxAmount").InnerText = lMwstBetragUmgerechnet.FormatiereGemässW3CXmlStandard(2);
                        }
                    }
                    #endregion
                    #region Document 2. Teil
                    // Once BelegLogik marks the document as complete, the collected totals of all
                    // its line items replace the template's sample Amount and KeyAmount.
                    if (pBelegLogik.MussBelegGeschriebenWerden(lBuchungssatz))
                    {
                        lXmlElement.SelectSingleNode("Amount").InnerText = lBruttoSum.FormatiereGemässW3CXmlStandard(2);
                        lXmlElement.SelectSingleNode("KeyAmount").InnerText = lKeyAmountSum.FormatiereGemässW3CXmlStandard(2);

                        // In der FIBU-Protokoll-Klasse wird die Anzahl erzeugter Rechnungen hochgezählt
                        mVerbuchungsProtokoll.ErhöheRechnungenZähler();

                        // The invoice keeps the shifted document number as its LDocumentNo, or the
                        // plain invoice number if the shifted value does not fit into int.
                        var lBelegNrFürAbacus = LiefereBelegNrFürAbacus(lBuchungssatz.RechnungsNr);
                        lBuchungssatz.Rechnung.LDocumentNo = LiefereBelegNrFürTimeSafe(lBelegNrFürAbacus, lBuchungssatz.RechnungsNr);
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // On any error the log counters are reset, the failing invoice number is
                    // logged and the exception is rethrown, so nothing is saved.
                    mVerbuchungsProtokoll.SetzeZählerZurück();
                    mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBelegFehlerRechnung, lBuchungssatz.RechnungsNr, Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    throw;
                }
            }

            // Without records the empty Transaction node is removed before saving, so the file
            // holds only the task parameters.
            if (pBuchungssätze.Count() == 0)
            {
                LöscheLeerenVaterEintrag(ref pXmlDokument);
            }

            #region Speichere das Dokument
            try
            {
                // The documents file is saved only after every record succeeded; a save error is
                // logged and rethrown.
                pXmlDokument.Save(mKonfiguration.ZielBelege);
            }
            catch (Exception ex)
            {
                mVerbuchungsProtokoll.FügeEintragHinzu(string.Format("Fehler beim Speichern der Datei:{0}{1}", Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                throw;
            }
            #endregion

            mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogExportErfolgreich, mKonfiguration.ZielBelege), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
        }

        /// <summary>
        /// Writes one Payment element per payment record into the Transaction node and saves the
        /// payments file; unlike invoices, each record is exactly one element.
        /// </summary>
        private void ExportiereZahlungen(XmlDocument pXmlDokument, BelegLogik pBelegLogik, List<FIBUBuchungssatz> pBuchungssätze)
        {
            XmlElement lXmlElement = null;
            foreach (var lBuchungssatz in pBuchungssätze)
            {
                try
                {
                    XmlAttribute lModeAttribute = pXmlDokument.CreateAttribute("mode");
                    lModeAttribute.Value = "SAVE";

                    lXmlElement = pXmlDokument.CreateElement("Payment");
                    lXmlElement.Attributes.Append(lModeAttribute);
                    lXmlElement.InnerXml += mXmlElementTemplateZahlung;
                    // Like the invoice template, the payment template is parsed into children of
                    // the new element; PaymentType and PaymentCode keep their template values, the
                    // others are overwritten.
                    pXmlDokument.SelectSingleNode("AbaConnectContainer/Task/Transaction").AppendChild(lXmlElement);


                    lXmlElement.SelectSingleNode("CustomerNumber").InnerText = LiefereCustomerNumber(lBuchungssatz.Rechnung.KundenNr);
                    // DocumentNumber uses the same shifted invoice number as the invoice document,
                    // which ties the payment to that document.
                    lXmlElement.SelectSingleNode("DocumentNumber").InnerText = LiefereBelegNrFürAbacus(lBuchungssatz.RechnungsNr).ToString();

                    // The position number is one more than the number of the invoice's payments
                    // that already carry a document number; with two such payments this payment
                    // gets 3.
                    var lNamePositionZahlung = lBuchungssatz.Rechnung.Zahlungen().Count(x => x.LDocumentNo.HasValue) + 1;
                    lXmlElement.SelectSingleNode("Number").InnerText = lNamePositionZahlung.ToString();

                    var lBuchungstext = lBuchungssatz.Buchungstext;
                    // Payment text is cut to its first 80 characters; a 95-character text keeps
                    // only characters 1 to 80.
                    if (lBuchungstext.Length > 80)
                    {
                        lBuchungstext = lBuchungstext.Substring(0, 80);
                    }
                    lXmlElement.SelectSingleNode("Text").InnerText = lBuchungstext;
                    lXmlElement.SelectSingleNode("PaymentDate").InnerText = lBuchungssatz.Datum.FormatiereGemässW3CXmlStandard();
                    lXmlElement.SelectSingleNode("PaymentCurrency").InnerText = lBuchungssatz.Währung.StrCurrency;
                    lXmlElement.SelectSingleNode("Amount").InnerText = lBuchungssatz.Betrag.FormatiereGemässW3CXmlStandard(2);
                    // As for invoices, KeyAmount is the amount converted into the base currency
                    // unless the record already uses it.
                    var lKeyAmountBuchungssatz = lBuchungssatz.Währung == mKontext.SystemEinstellungen.Stammwährung 
                                                            ? lBuchungssatz.Betrag
                                                            : mKontext.Währungsrechner.Umrechnen(lBuchungssatz.Betrag, lBuchungssatz.Währung, lBuchungssatz.Rechnung, lBuchungssatz.Rechnung.Rundungsart);
                    lXmlElement.SelectSingleNode("KeyAmount").InnerText = lKeyAmountBuchungssatz.FormatiereGemässW3CXmlStandard(2);

                    lXmlElement.SelectSingleNode("DebitAccount").InnerText = lBuchungssatz.KontonummerSoll;
                    lXmlElement.SelectSingleNode("CreditAccount").InnerText = lBuchungssatz.KontonummerHaben;


                    // In der FIBU-Protokoll-Klasse wird die Anzahl erzeugter Zahlungen hochgezählt

                    mVerbuchungsProtokoll.ErhöheZahlungenZähler();
                    // The payment is marked as exported by giving it the shifted invoice number,
                    // or the plain one if the shifted value exceeds int.
                    var lBelegNrFürAbacus = LiefereBelegNrFürAbacus(lBuchungssatz.RechnungsNr);
                    lBuchungssatz.Zahlung.LDocumentNo = LiefereBelegNrFürTimeSafe(lBelegNrFürAbacus, lBuchungssatz.RechnungsNr);
                }
                catch (Exception ex)
                {
                    // Error handling matches the invoice export: counters reset, payment number
                    // and message logged, exception rethrown before any save.
                    mVerbuchungsProtokoll.SetzeZählerZurück();
                    mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBelegFehlerZahlung, lBuchungssatz.ZahlungsNr, Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    throw;
                }
            }

            if (pBuchungssätze.Count() == 0)
            {
                LöscheLeerenVaterEintrag(ref pXmlDokument);
            }

            #region Speichere das Dokument
            try
            {
                pXmlDokument.Save(mKonfiguration.ZielZahlungen);
            }
            catch (Exception ex)
            {
                mVerbuchungsProtokoll.FügeEintragHinzu(string.Format("Fehler beim Speichern der Datei:{0}{1}", Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                throw;
            }
            #endregion

            mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogExportErfolgreich, mKonfiguration.ZielZahlungen), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
        }

        /// <summary>
        /// Removes the Transaction element from Task, used when an export has no records so that no
        /// empty transaction list is saved.
        /// </summary>
        private void LöscheLeerenVaterEintrag(ref XmlDocument pXmlDokument)
        {
            // Man löscht in diesem Fall wieder das erstellte Empty-Element
            var lXmlNodeEmptyElement = pXmlDokument.SelectSingleNode("AbaConnectContainer/Task/Transaction");
            var lXmlNodeVaterElement = pXmlDokument.SelectSingleNode("AbaConnectContainer/Task");
            lXmlNodeVaterElement.RemoveChild(lXmlNodeEmptyElement);
        }

        /// <summary>
        /// Splits a booking text at 60 characters: Item1 is at most 60 characters for Reference,
        /// Item2 the remainder for Text, or an empty string when the text fits.
        /// </summary>
        private Tuple<string, string> TeileRechnungsBuchungstextAuf(string pBuchungstextOriginal)
        {
            string lReference;
            string lText;
            // Example: a 75-character text gives a 60-character Item1 and a 15-character Item2;
            // exactly 60 characters gives an empty Item2.
            if (pBuchungstextOriginal.Length > 60)
            {
                lReference = pBuchungstextOriginal.Substring(0, 60);
                lText = pBuchungstextOriginal.Substring(60, pBuchungstextOriginal.Length - 60);
            }
            else
            {
                lReference = pBuchungstextOriginal;
                lText = "";
            }
            return new Tuple<string, string>(lReference, lText);
        }

        #region SetzeBelegNr
        public void SetzeBelegNr(List<FIBUBuchungssatz> pBuchungssätze)
        {
        }
        #endregion

        #region BeendeExport
        public void BeendeExport()
        { }
        #endregion

        #region RäumeAuf
        public void RäumeAuf()
        { }
        #endregion

        #endregion



        /// <summary>
        /// Gives callers the same log object the methods write into, so all entries of one instance
        /// are read from here.
        /// </summary>
        public FIBUVerbuchungProtokoll VerbuchungsProtokoll { get { return mVerbuchungsProtokoll; } }


        /// <summary>
        /// Skeleton of the customer file; its Version text is replaced by SetzeAbaConnectVersion
        /// and the Customer elements go into Transaction.
        /// </summary>
        private readonly string mXmlDokumentTemplateKunden = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><AbaConnectContainer><TaskCount>1</TaskCount><Task><Parameter><Application>DEBI</Application><Id>Kunden</Id><MapId>AbaDefault</MapId><Version>2019.00</Version></Parameter><Transaction></Transaction></Task></AbaConnectContainer>";

        /// <summary>
        /// Skeleton of the documents file with an empty Transaction node that ExportiereRechnungen
        /// fills or removes.
        /// </summary>
        private readonly string mXmlDokumentTemplateBelege = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><AbaConnectContainer><TaskCount>1</TaskCount><Task><Parameter><Application>DEBI</Application><Id>Belege</Id><MapId>AbaDefault</MapId><Version>2018.00</Version></Parameter><Transaction></Transaction></Task></AbaConnectContainer>";
        /// <summary>
        /// Child content of each invoice Document; the sample values are placeholders that the
        /// export overwrites, and elements not used are removed.
        /// </summary>
        private readonly string mXmlElementTemplateRechnung = "<DocumentCode>R</DocumentCode><CustomerNumber>8230</CustomerNumber><Number>0</Number><ExternalDocumentNumber>0</ExternalDocumentNumber><Reference>false</Reference><Text>false</Text><AccountReceivableDate>2021-06-02</AccountReceivableDate><Currency>CHF</Currency><Amount>226.15</Amount><KeyAmount>226.15</KeyAmount><PaymentOrderProcedure>1</PaymentOrderProcedure><PaymentReferenceLineType>ESR</PaymentReferenceLineType><PaymentReferenceLine>0</PaymentReferenceLine><CollectiveAccount>1100</CollectiveAccount><PaymentTerm mode=\"SAVE\"><Number>2</Number><CopyFromTable>true</CopyFromTable><Type>0</Type></PaymentTerm>";

        /// <summary>
        /// Skeleton of the payments file; Application and Id tell it apart from the other two
        /// files.
        /// </summary>
        private readonly string mXmlDokumentTemplateZahlungen = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><AbaConnectContainer><TaskCount>1</TaskCount><Task><Parameter><Application>DEBI</Application><Id>Zahlungen</Id><MapId>AbaDefault</MapId><Version>2013.00</Version></Parameter><Transaction></Transaction></Task></AbaConnectContainer>";
        /// <summary>
        /// Child content of each Payment element; every element after PaymentCode is overwritten
        /// per record.
        /// </summary>
        private readonly string mXmlElementTemplateZahlung = "<PaymentType>0</PaymentType><PaymentCode>Z</PaymentCode><CustomerNumber>5</CustomerNumber><DocumentNumber>8507</DocumentNumber><Number>1</Number><Text>Text</Text><PaymentDate>2021-09-02</PaymentDate><PaymentCurrency>CHF</PaymentCurrency><Amount>300</Amount><KeyAmount>300</KeyAmount><DebitAccount>1020</DebitAccount><CreditAccount>2140</CreditAccount>";

        /// <summary>
        /// Customer template whose {…} placeholders SetzeWert replaces or clears; Line3 and Line4
        /// are always exported empty.
        /// </summary>
        private static readonly string mXmlElementTemplateKunde = "<Customer mode=\"SAVE\"><CustomerNumber>{CustomerNumber}</CustomerNumber><DefaultCurrency>{DefaultCurrency}</DefaultCurrency><AddressData mode=\"SAVE\"><AddressNumber>{AddressNumber}</AddressNumber><Name>{Name}</Name><FirstName>{FirstName}</FirstName><AdditionalLine>{AdditionalLine}</AdditionalLine><Line1>{Line1}</Line1><Line2>{Line2}</Line2><Line3 /><Line4 /><Country>{Country}</Country><ZIP>{ZIP}</ZIP><City>{City}</City><Phone1>{Phone1}</Phone1><Mobile>{Mobile}</Mobile><Website>{Website}</Website><Email>{EMail}</Email><SubjectType>{SubjectType}</SubjectType></AddressData></Customer>";

        /// <summary>
        /// Currency entry template; ExportiereKunden overwrites its sample currency with each
        /// distinct currency of the customer.
        /// </summary>
        private static readonly string mXmlElementTemplateKundeCurrency = "<CurrencyData mode=\"SAVE\"><Currency>CHF</Currency></CurrencyData>";

        #endregion
    }
}
