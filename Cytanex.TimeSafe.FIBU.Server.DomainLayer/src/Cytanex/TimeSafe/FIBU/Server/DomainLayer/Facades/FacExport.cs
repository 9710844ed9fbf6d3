/*
 * Routes export work to the provider chosen by GlobaleDaten.Einstellungen.ExportFormat and
 * finishes an export run. ExportiereDaten creates that provider and lets it write the file. It
 * then stamps the configured document number into exported invoices and payments, saves them in
 * one transaction and advances the number setting. Failures are wrapped in FacException with a
 * detail for each stage. PrüfeFakturaNummernkreis checks exported invoice numbers against the
 * provider's range, and ExportDateiNameSetzen lets the Abacus and TimeSafe providers move an older
 * export file aside.
 */
using System;
using System.Linq;
using static Cytanex.TimeSafe.FIBU.Common.Konstanten;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.Interfaces;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Exceptions;
using Cytanex.EAP.Common.Interfaces;
using dsf = Cytanex.TimeSafe.FIBU.Common.DataSets.DsFakturenZahlungen;
using Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents;
using System.IO;
using System.Data;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.Facades
{
    /// <summary>
    /// Die Klasse FacExport leitet den Exportbefehl an den gewählten ExportProvider weiter.
    /// </summary>
    public static class FacExport
    {
        /// <summary>
        /// Liefert den gewünschten ExportProvider.
        /// </summary>
        /// <returns>IExportProvider ein ExportProvider-Interface</returns>
        /// <param name="pProvider">ExportProvider Einen Wert des ExportProviders</param>
        public static IExportProvider LiefereExportProvider(ExportProvider pProvider)
        {
            // Every failure reaches the caller as a FacException with the detail
            // ExportProviderLiefern. This includes a provider constructor that cannot read its
            // configuration, and the NotImplementedException below.
            try
            {
                switch (pProvider)
                {
                    case (ExportProvider.Abacus_XML_5531):
                        return new BcExportProviderAbacus();
                    case (ExportProvider.Sesam_Fibu_TAF):
                        return new BcExportProviderSesamFibu();
                    case (ExportProvider.XpertLine):
                        return new BcExportProviderXpertLine();
                    case (ExportProvider.TimeSafe):
                        return new BcExportProviderTimeSafe();
                    case (ExportProvider.Profitex_CSV):
                        return new BcExportProviderProfitex();
                    default:
                        // Enum values without a case land here, so adding a provider needs a new
                        // case.
                        throw new NotImplementedException(String.Format("Der ExportProvider '{0}' ist nicht implementiert. ", pProvider.ToString()));
                }
            }
            catch (Exception ex)
            {
                throw new FacException(FacException.ExceptionDetail.ExportProviderLiefern, "", ex);
            }
        }

        /// <summary>
        /// Prüft ob Buchungssätze innerhalb eines Nummernkreises liegen.
        /// Dieser Nummernkreis ist abhängig vom gewählten ExportProvider.
        /// </summary>
        /// <returns>bool true wenn Nummern nicht im gültigen Bereich liegen</returns>
        /// <param name="pBuchungssätze">DsFakturenZahlungen Buchungssätze deren FakturenNummern geprüft werden.</param>
        public static bool PrüfeFakturaNummernkreis(DsFakturenZahlungen pBuchungssätze)
        {
            // A fresh provider is created on every call, so the Abacus and TimeSafe providers read
            // their configuration again each time.
            IExportProvider mExportProvider = LiefereExportProvider(GlobaleDaten.Einstellungen.ExportFormat);
            int? nummernkreisStart = mExportProvider.Konfiguration.FakturaNummernkreisStart;
            int? nummernkreisEnde = mExportProvider.Konfiguration.FakturaNummernkreisEnde;

            // Returns true when no bound is configured or every exported invoice lies within the
            // inclusive range, and false at the first one outside it. For example, with start 1000
            // and end 1999, an exported invoice 2005 gives false. Rows whose _bExport is false are
            // ignored.
            if (nummernkreisStart != null || nummernkreisEnde != null)
            {
                foreach (dsf.tInvoicesRow faktura in pBuchungssätze.tInvoices)
                {
                    if (faktura._bExport)
                    {
                        if (nummernkreisStart != null && faktura.lInvoiceNo < nummernkreisStart)
                        {
                            return false;
                        }
                        if (nummernkreisEnde != null && faktura.lInvoiceNo > nummernkreisEnde)
                        {
                            return false;
                        }
                    }
                }

                // Payments are checked by the lInvoiceNo of their related invoice row.
                foreach (dsf.tPaymentsRow zahlung in pBuchungssätze.tPayments)
                {
                    if (zahlung._bExport)
                    {
                        if (nummernkreisStart != null && zahlung.tInvoicesRow.lInvoiceNo < nummernkreisStart)
                        {
                            return false;
                        }
                        if (nummernkreisEnde != null && zahlung.tInvoicesRow.lInvoiceNo > nummernkreisEnde)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Exportiert die Buchungssätze.
        /// </summary>
        /// <param name="pDsFakturenZahlungen">DsFakturenZahlungen</param>
        /// <param name="pDsStammdaten">DsStammdaten</param>
        public static void ExportiereDaten(DsFakturenZahlungen pDsFakturenZahlungen, DsStammdaten pDsStammdaten)
        {
            try
            {
                // The order matters. The provider writes the file first. AcceptChanges then marks
                // all rows unchanged, so the document numbers set next are the only pending
                // changes handed to Speichern.
                IExportProvider mExportProvider = LiefereExportProvider(GlobaleDaten.Einstellungen.ExportFormat);
                mExportProvider.ExportiereDaten(pDsFakturenZahlungen, pDsStammdaten);

                pDsFakturenZahlungen.AcceptChanges();
                SetzeBelegNrInExportiertenDaten(pDsFakturenZahlungen, GlobaleDaten.Einstellungen.BelegNr);
                Speichern(pDsFakturenZahlungen);

                // After saving, the set is emptied and the removals accepted, leaving the caller's
                // dataset with no rows and no pending changes.
                pDsFakturenZahlungen.Clear();
                pDsFakturenZahlungen.AcceptChanges();

                // The number advances only when both settings have a value; for example, BelegNr
                // 500 with a step of 1 becomes 501 for the next run.
                if (GlobaleDaten.Einstellungen.BelegNrVerändernUm != null && GlobaleDaten.Einstellungen.BelegNr != null)
                {
                    GlobaleDaten.Einstellungen.BelegNr = GlobaleDaten.Einstellungen.BelegNr + GlobaleDaten.Einstellungen.BelegNrVerändernUm;
                }
            }
            catch (Exception ex)
            {
                // A failure after the provider has run leaves the written file in place while the
                // detail BuchungssätzeExportieren is reported.
                throw new FacException(FacException.ExceptionDetail.BuchungssätzeExportieren, "", ex);
            }
        }

        /// <summary>
        /// Setzt die geforderte Belegnummer in die zu exportierenden Faktura- und Zahlungstabellen.
        /// </summary>
        /// <param name="pDsFakturenZahlungen">DsFakturenZahlungen</param>
        /// <param name="pBelegNr">int? Die in zu setzende Belegnummer</param>
        private static void SetzeBelegNrInExportiertenDaten(DsFakturenZahlungen pDsFakturenZahlungen, int? pBelegNr)
        {
            // Without a configured number nothing is stamped, and rows keep their current
            // lDocumentNo.
            if (pBelegNr == null)
            {
                return;
            }

            dsf.tInvoicesRow[] rows = (dsf.tInvoicesRow[])pDsFakturenZahlungen.tInvoices.Select(pDsFakturenZahlungen.tInvoices._bExportColumn.ColumnName + " = true");
            foreach (dsf.tInvoicesRow row in rows)
            {
                // Existing document numbers are kept. Every flagged row without one receives the
                // same number in this run.
                if (row.IslDocumentNoNull())
                {
                    row.lDocumentNo = pBelegNr.Value;
                }
            }

            {
                dsf.tPaymentsRow[] rows2 = (dsf.tPaymentsRow[])pDsFakturenZahlungen.tPayments.Select(pDsFakturenZahlungen.tPayments._bExportColumn.ColumnName + " = true");
                foreach (dsf.tPaymentsRow row in rows2)
                {
                    if (row.IslDocumentNoNull())
                    {
                        row.lDocumentNo = pBelegNr.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Speichert die exportierten Daten.
        /// </summary>
        /// <param name="pDsFakturenZahlungen">DsFakturenZahlungen</param>
        private static void Speichern(DsFakturenZahlungen pDsFakturenZahlungen)
        {
            // Both components share one transactional data access, so invoice and payment changes
            // are confirmed or discarded together.
            FacDatenzugriff datenzugriff = FacDatenzugriff.NeuMitTransaktionen;

            try
            {
                new BcFaktura(datenzugriff).Speichern(pDsFakturenZahlungen);
                new BcZahlung(datenzugriff).Speichern(pDsFakturenZahlungen);
                ((ITransaktion)datenzugriff).Bestätigen();
            }
            catch (Exception ex)
            {
                ((ITransaktion)datenzugriff).Verwerfen();
                // The transaction is discarded before the exception, which also carries the
                // dataset, is thrown.
                throw new FacException(FacException.ExceptionDetail.BelegNrInDatenbankSpeichern, "", ex, pDsFakturenZahlungen);
            }
        }

        /// <summary>
        /// Existiert die Datei wird diese umbenannt und die Standarddatei erhält den Standartnamen.
        /// </summary>
        /// <param name="pPfad">string</param>
        /// <param name="pStandardpfad">string</param>
        /// <returns>string</returns>
        public static string ExportDateiNameSetzen(string pPfad, string pStandardpfad)
        {
            int i = 0;

            // Searches for a free backup name: each round inserts _old_ and the counter before the
            // extension of pStandardpfad. For example, if Export.xml exists, Export_old_0.xml is
            // tried, then Export_old_1.xml if that exists too. Replace acts on every occurrence of
            // the extension text in the path. A name without an extension makes Replace throw,
            // because the old value is empty.
            while (File.Exists(pPfad))
            {
                FileInfo oldFile = new FileInfo(pPfad);

                pPfad = pStandardpfad.Replace(oldFile.Extension, "_old_" + i.ToString() + oldFile.Extension);
                i++;
            }

            // A changed path means the standard file existed. It is moved to the free backup name,
            // so the new export can use the standard path.
            if (pPfad != pStandardpfad)
            {
                File.Move(pStandardpfad, pPfad);
            }
            // Always returns the standard path, never the backup name; callers write their output
            // there.
            return pStandardpfad;
        }
    }
}
