/*
 * Defines the exception for material-type errors, which carries an ExDetail value and passes it
 * with a message and optional inner exception to ExceptionBasis. The static MeldungAusDetail maps
 * the detail to a resource text unless the caller provides one, and some of those texts, such as
 * the income-account, VAT-key and currency texts, are also used by other exception types. Titel is
 * fixed for all details.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class MaterialartException : ExceptionBasis<MaterialartException.ExDetail>
    {
        public enum ExDetail
        {
            /// <summary>
            /// Positional numbering runs from KeineBezeichnung at 0 to RegelnPrüfen at 9, with
            /// BezeichnungFehlt at 10.
            /// </summary>
            KeineBezeichnung, UngültigeBeträgeEinkauf, UngültigeBeträgeVerkauf, UngültigesErtragskonto, UngültigerMwStSchlüssel, UngültigeWährung
            , WirdVerwendet, BerechtigungNeu, BerechtigungLöschen, RegelnPrüfen,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            BezeichnungFehlt,
            ErtragskontoFehlt,
            KeineBerechtigung,
            MaterialartHatMaterialeinträge,
            StammwährungFehlt,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            AccountMissingMaterialType,
            CurrencyMissingBill,
            DecExternallyCostsMandatory,
            DecInternallyCostsMandatory,
            IncomeAccountMissingBill,
            TaxKeyMissingBill,
        }

        public MaterialartException(ExDetail pDetail, string pMeldung, Exception pInner)
            : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Ohne innere Exception; die Meldung folgt aus dem Detail.
        /// </summary>
        public MaterialartException(ExDetail pDetail) : this(pDetail, (Exception)null)
        { }

        /// <summary>
        /// Called with a null inner exception by the detail-only overload, whose cast to Exception
        /// avoids binding to the string overload.
        /// </summary>
        public MaterialartException(ExDetail pDetail, Exception pInner)
            : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        /// <summary>
        /// string.Format is called without arguments, so a placeholder in a resource text would
        /// throw FormatException.
        /// </summary>
        private static string MeldungAusDetail(ExDetail pDetail, Exception pInner)
        {
            switch (pDetail)
            {
                case ExDetail.KeineBezeichnung:
                case ExDetail.BezeichnungFehlt:
                    return string.Format(Strings.ExMaterialArtKeineBezeichnung);
                case ExDetail.UngültigeBeträgeEinkauf:
                    // Purchase amounts use the internal-cost text and sales amounts use the
                    // external-cost text.
                    return string.Format(Strings.ExMaterialArtKostenIntern);
                case ExDetail.UngültigeBeträgeVerkauf:
                    return string.Format(Strings.ExMaterialArtKostenExtern);
                case ExDetail.UngültigesErtragskonto:
                case ExDetail.ErtragskontoFehlt:
                    return string.Format(Strings.ExUngültigesErtragskonto);
                case ExDetail.UngültigerMwStSchlüssel:
                    return string.Format(Strings.ExUngültigerMwStSchlüssel);
                case ExDetail.UngültigeWährung:
                case ExDetail.StammwährungFehlt:
                    return string.Format(Strings.ExUngültigeWährung);
                case ExDetail.WirdVerwendet:
                case ExDetail.MaterialartHatMaterialeinträge:
                    return string.Format(Strings.ExMaterialArtWirdVerwendet);
                case ExDetail.BerechtigungNeu:
                    return string.Format(Strings.ExBerechtigungNeu);
                case ExDetail.BerechtigungLöschen:
                // KeineBerechtigung is shown with the delete-permission text.
                case ExDetail.KeineBerechtigung:
                    return string.Format(Strings.ExBerechtigungLöschen);
                case ExDetail.RegelnPrüfen:
                    return string.Format(Strings.ExRegelnPrüfen);

                default:
                    // For example, AccountMissingMaterialType yields "MaterialartException
                    // AccountMissingMaterialType".
                    return typeof(MaterialartException).Name + " " + pDetail.ToString();
            }
        }

        public override string Titel
        {
            get { return Strings.ExMaterialArtTitel; }
        }
    }
}
