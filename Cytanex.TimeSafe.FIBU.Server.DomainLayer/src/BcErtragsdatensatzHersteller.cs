/*
 * Turns a set of service rows into revenue rows of a DsFakturenZahlungen set, one row per invoice,
 * revenue account and VAT rate. ErstelleBeträgeGruppiertNachErtragskontoMehrwertsteuersatz walks
 * the rows given to the constructor. For each row, the subclass supplies the invoice, account and
 * VAT data through HoleLeistungErweitert and the amount through BerechneErtragEinerLeistung. The
 * amount then passes through RundeAufFünfRappen, and FügeErtragZumDataSetHinzu merges it into
 * tErträge. Subclasses convert amounts with HoleUmrechnungsfaktor, which uses the invoice's own
 * factor rows when it has any and the master currency table otherwise.
 */
using System.Data;
using Cytanex.TimeSafe.FIBU.Common.DataSets;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    internal   abstract class BcErtragsdatensatzHersteller
    {
        /// <summary>
        /// Rows handed in at construction; each subclass casts every element to its own row type,
        /// so the array may hold only that type.
        /// </summary>
        private DataRow[] mLeistungen;

        protected abstract decimal BerechneErtragEinerLeistung(DataRow pLeistung);
        protected abstract BcLeistungErweitert HoleLeistungErweitert(DataRow pLeistung);
        public BcErtragsdatensatzHersteller(DataRow[] pLeistungen)
        {
            this.mLeistungen = pLeistungen;
        }

        public void ErstelleBeträgeGruppiertNachErtragskontoMehrwertsteuersatz(DsFakturenZahlungen pDsErträge)
        {
            foreach (DataRow DrLeistung in mLeistungen)
            {
                BcLeistungErweitert BcLeistung = HoleLeistungErweitert(DrLeistung);
                // The raw amount is computed first and replaced by its RundeAufFünfRappen result
                // before merging, so a group total is a sum of per-row results rather than one
                // result taken of a sum.
                BcLeistung.Ertrag = BerechneErtragEinerLeistung(DrLeistung);
                BcLeistung.Ertrag = Cytanex.TimeSafe.FIBU.Common.Functions.RundeAufFünfRappen(BcLeistung.Ertrag);

                FügeErtragZumDataSetHinzu(pDsErträge, BcLeistung);
            }
        }

        protected  virtual void FügeErtragZumDataSetHinzu(DsFakturenZahlungen pDsErträge, BcLeistungErweitert pLeistungErweitert)
        {
            // Amounts that come out as zero add no row and change no existing total.
            if (pLeistungErweitert.Ertrag == 0.0M)
            {
                return;
            }

            // A missing VAT rate is keyed with Konstanten.MwStSatzNULL, so all amounts without a
            // rate for one invoice and account share a single row.
            decimal Mwst = pLeistungErweitert.Mehrwertsteuer.Prozentsatz.HasValue
                ? pLeistungErweitert.Mehrwertsteuer.Prozentsatz.Value
                : Common.Konstanten.MwStSatzNULL;

            // Lookup by the table's three-part key; for example, amounts of 100.00 and 50.00 for
            // the same invoice, account and rate end up as one row holding 150.00.
            DsFakturenZahlungen.tErträgeRow DrErtrag = pDsErträge.tErträge.FindBylInvoiceIDstrErtragskontodecMehrwertsteuersatz(
                pLeistungErweitert.FakturaID,
                pLeistungErweitert.ErtragsKontonummer,
                Mwst);

            if (DrErtrag == null)
            {
                var NeueZeile = pDsErträge.tErträge.NewtErträgeRow();
                NeueZeile.lInvoiceID = pLeistungErweitert.FakturaID;
                NeueZeile.strErtragskonto = pLeistungErweitert.ErtragsKontonummer;
                NeueZeile.decErtrag = pLeistungErweitert.Ertrag;
                NeueZeile.decMehrwertsteuersatz = Mwst;
                // Tax key and tax account are known only when a rate exists; otherwise both
                // columns are set to DBNull.
                if (pLeistungErweitert.Mehrwertsteuer.Prozentsatz.HasValue)
                {
                    NeueZeile.strMehrwertsteuerschlüssel = pLeistungErweitert.Mehrwertsteuer.Schlüssel;
                    NeueZeile.strMehrwertsteuerkonto = pLeistungErweitert.Mehrwertsteuer.Kontonummer;
                }
                else
                {
                    NeueZeile.SetstrMehrwertsteuerschlüsselNull();
                    NeueZeile.SetstrMehrwertsteuerkontoNull();
                }
                pDsErträge.tErträge.AddtErträgeRow(NeueZeile);
            }
            else
            {
                DrErtrag.decErtrag += pLeistungErweitert.Ertrag;
            }
        }

        /// <summary>
        /// Returns the factor that callers multiply an amount in pEintragWährungsID by; when that
        /// currency equals the invoice currency, the factor is 1.
        /// </summary>
        protected virtual decimal HoleUmrechnungsfaktor(int pEintragWährungsID, DsLeistungen.tInvoicesRow pFaktura, DsStammdaten pDsStammdaten)
        {
            if (pEintragWährungsID == pFaktura.lCurrencyID)
            {
                return 1.0M;
            }

            decimal ZielwährungZuStammwährung;
            // The base currency ID comes from the settings row for StammWährungsID and is used
            // only on the invoice-factor path below.
            int StammWährung = pDsStammdaten.tSettings.FindBylSettingID((int)Common.Konstanten.EinstellungsIDs.StammWährungsID).lValue;

            // Factors stored with the invoice take precedence over the master currency table.
            if (pFaktura.GettInvCurFactorsRows().Length > 0)
            {
                return HoleUmrechnungsfaktor(pFaktura.GettInvCurFactorsRows(), StammWährung, pEintragWährungsID, pFaktura.lCurrencyID);
            }

            ZielwährungZuStammwährung = pDsStammdaten.tMasterCurrencies.FindBylMasterCurrencyID(pEintragWährungsID).decFactor;

            // Without invoice factor rows, the currency's master factor is divided by the
            // invoice's decCurFactor, e.g. 1.20 / 0.80 = 1.5; a decCurFactor of zero or less falls
            // back to 1.
            if (pFaktura.decCurFactor > 0)
            {
                return ZielwährungZuStammwährung/pFaktura.decCurFactor;
            }

            return 1.0M;
        }

        /// <summary>
        /// Finds the source and target currencies among the invoice factor rows, each defaulting to
        /// 1 when absent, and derives the factor depending on which side is the base currency: with
        /// base 1, source 2 at 1.5 and target 3 at 0.5, the result is 1.5 / 0.5 = 3.
        /// </summary>
        decimal HoleUmrechnungsfaktor(DsLeistungen.tInvCurFactorsRow[] pUmrechnungsfaktoren, int pStammwährungID, int pQuelleWährungID, int pZielWährungID)
        {
            decimal StammzuQuelle = 1.0M;
            decimal StammzuZiel = 1.0M;

            foreach (DsLeistungen.tInvCurFactorsRow Zeile in pUmrechnungsfaktoren)
            {
                if (Zeile.lCurrencyID == pQuelleWährungID)
                {
                    StammzuQuelle = Zeile.decFactor;
                }

                if (Zeile.lCurrencyID == pZielWährungID)
                {
                    StammzuZiel = Zeile.decFactor;
                }
            }

            // When the source is the base currency, the result is the inverse of the target
            // factor, e.g. 0.8 gives 1.25; a factor of zero or less yields 0.
            if (pQuelleWährungID == pStammwährungID)
            {
                if (StammzuZiel > 0)
                {
                    return 1.0M/StammzuZiel;
                }

                return 0.0M;
            }

            // When the target is the base currency, the result is the source factor itself, or 0
            // if that factor is zero or less.
            if (pZielWährungID == pStammwährungID)
            {
                if (StammzuQuelle > 0)
                {
                    return StammzuQuelle;
                }

                return 0.0M;
            }

            if (pQuelleWährungID != pStammwährungID && pZielWährungID != pStammwährungID)
            {
                if (StammzuZiel > 0)
                {
                    return StammzuQuelle / StammzuZiel;
                }

                return 0.0M;
            }

            return 1.0M;

        }
        
    }
}
