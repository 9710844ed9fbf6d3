/*
 * Turns a Swiss QR-code record into either a rendered QR-bill bitmap or a validation result, by
 * converting it to the Bill model of the Codecrete SwissQRBill library. The public ErzeugeGrafik
 * overloads fill in defaults one layer at a time: page size from the size tables, then margins,
 * separator line and fonts. All of them end in the internal overload, which sets the bill's
 * format, draws it on a PNG canvas and decodes the bytes into a Bitmap. Validiere runs the same
 * record-to-Bill conversion and wraps the library's result. The Adaptiere overloads map the app's
 * enums, addresses, alternative schemes and amount to library types; unsupported enum values throw
 * NotSupportedException, except language, which falls back to German.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using Codecrete.SwissQRBill.Windows;
using Codecrete.SwissQRBill.Generator;
using Cytanex.TimeSafeLeistungserfassung.SwissQRCode;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using static Cytanex.TimeSafeLeistungserfassung.Daten.TLanguage;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
    {
    public static class SwissQRBillGenerator
        {
        /// <summary>
        /// Output layouts offered to callers; each one maps one-to-one to a library OutputSize in
        /// Adaptiere, and through it to a width and height in the size tables below.
        /// </summary>
        public enum AusgabeGrösse
            {
            QrBillOnly,
            QrBillExtraSpace,
            A4PortraitSheet,
            QrCodeOnly,
            /// <summary>
            /// Nur der Zahlteil im A6-Format (ohne Empfangsschein), wie ihn die Rechnungsvorschau zeigt.
            /// </summary>
            A6_105x105mm
            }

        public enum GrafikFormat
            {
            SVG,
            PDF,
            PNG
            }

        public enum PerforationsLinienArt
            {
            None,
            SolidLine,
            SolidLineWithScissors,
            DashedLine,
            DashedLineWithScissors,
            DottedLine,
            DottedLineWithScissors
            }
        
        /// <summary>
        /// Default left and right margin in millimetres, taken from the library's own default so
        /// that callers who pass no margins match a plain library rendering.
        /// </summary>
        public static readonly double GrafikStandardRandBreiteInMM = BillFormat.DefaultMarginWidth;
        public static readonly PerforationsLinienArt GrafikStandardPerforationsLinienArt = PerforationsLinienArt.DashedLineWithScissors;

        /// <summary>
        /// Shortest entry point: uses the default margin on both sides and a dashed separator with
        /// scissors, and takes the canvas size from the chosen layout.
        /// </summary>
        public static Bitmap ErzeugeGrafik( Datensatz pSwissQRCodeDatensatz, SprachenDB pSprache, AusgabeGrösse pAusgabeGrösse, GrafikFormat pGrafikFormat = GrafikFormat.SVG, int pAuflösungDpi = 300 )
            {
            return ErzeugeGrafik( pSwissQRCodeDatensatz, pSprache, pAusgabeGrösse, GrafikStandardRandBreiteInMM, GrafikStandardRandBreiteInMM, pGrafikFormat, pAuflösungDpi, PerforationsLinienArt.DashedLineWithScissors );
            }

        /// <summary>
        /// Looks up the canvas size for the layout before delegating; for example, A4PortraitSheet
        /// gives 210 × 297 mm and A6_105x105mm gives 148 × 105 mm.
        /// </summary>
        public static Bitmap ErzeugeGrafik( Datensatz pSwissQRCodeDatensatz, SprachenDB pSprache, AusgabeGrösse pAusgabeGrösse, double pRandLinksInMM, double pRandRechtsInMM, GrafikFormat pGrafikFormat = GrafikFormat.SVG, int pAuflösungDpi = 300, PerforationsLinienArt pPerforation = PerforationsLinienArt.DashedLineWithScissors )
            {
            double vBreiteInMM = LiefereBreiteInMM( pAusgabeGrösse );
            double vHöheInMM = LiefereHöheInMM( pAusgabeGrösse );
            return ErzeugeGrafik( pSwissQRCodeDatensatz, pSprache, pAusgabeGrösse, pGrafikFormat, vBreiteInMM, vHöheInMM, pRandLinksInMM, pRandRechtsInMM, pAuflösungDpi, pPerforation );
            }

        /// <summary>
        /// For callers who give their own canvas size: the margins and separator fall back to the
        /// class defaults, and only the font list can be changed.
        /// </summary>
        public static Bitmap ErzeugeGrafik( Datensatz pSwissQRCodeDatensatz, SprachenDB pSprache, AusgabeGrösse pAusgabeGrösse, GrafikFormat pGrafikFormat, double pBreiteInMM, double pHöheInMM, int pAuflösung, string pSchriftartFamilien = "Helvetica, Arial, Sans" )
            {
            return ErzeugeGrafik( pSwissQRCodeDatensatz, pSprache, pAusgabeGrösse, pGrafikFormat, pBreiteInMM, pHöheInMM, GrafikStandardRandBreiteInMM, GrafikStandardRandBreiteInMM, pAuflösung, GrafikStandardPerforationsLinienArt, pSchriftartFamilien );
            }

        /// <summary>
        /// The language is converted first because the Bill conversion stores it in the bill's
        /// format, where it chooses the language of the printed labels.
        /// </summary>
        public static Bitmap ErzeugeGrafik( Datensatz pSwissQRCodeDatensatz, SprachenDB pSprache, AusgabeGrösse pAusgabeGrösse, GrafikFormat pGrafikFormat, double pBreiteInMM, double pHöheInMM, double pRandLinksInMM, double pRandRechtsInMM, int pAuflösung, PerforationsLinienArt pPerforation, string pSchriftartFamilien = "Helvetica, Arial, Sans" )
            {
            Language vLanguage = Adaptiere( pSprache );
            return ErzeugeGrafik( Adaptiere( pSwissQRCodeDatensatz, vLanguage ), pAusgabeGrösse, pGrafikFormat, pBreiteInMM, pHöheInMM, pRandLinksInMM, pRandRechtsInMM, pAuflösung, pSchriftartFamilien, pPerforation );
            }

        /// <summary>
        /// Writes the layout, margins, separator and graphics format into pBill.Format, so the Bill
        /// passed in is changed. The canvas size in millimetres and the resolution set the pixel
        /// size; for example, 210 mm at 300 dpi is about 210 / 25.4 × 300 ≈ 2480 px wide.
        /// </summary>
        internal static Bitmap ErzeugeGrafik( Bill pBill, AusgabeGrösse pAusgabeGrösse, GrafikFormat pGrafikFormat, double pBreiteInMM, double pHöheInMM, double pRandLinksInMM, double pRandRechtsInMM, int pAuflösung, string pSchriftartFamilien = "Helvetica, Arial, Sans", PerforationsLinienArt pPerforation = PerforationsLinienArt.DashedLineWithScissors )
            {
            pBill.Format.OutputSize = Adaptiere( pAusgabeGrösse );
            pBill.Format.MarginLeft = pRandLinksInMM;
            pBill.Format.MarginRight = pRandRechtsInMM;
            pBill.Format.SeparatorType = Adaptiere( pPerforation );
            pBill.Format.GraphicsFormat = Adaptiere( pGrafikFormat );
            Bitmap vBild;
            PNGCanvas vLeinwand = new PNGCanvas( pBreiteInMM, pHöheInMM, pAuflösung, pSchriftartFamilien );
            using (vLeinwand)
                {
                // The library lays out and draws the whole bill onto the canvas, in the layout set
                // in pBill.Format.OutputSize.
                Codecrete.SwissQRBill.Generator.QRBill.Draw( pBill, vLeinwand );
                // The stream is not disposed, because a GDI+ Bitmap built from a stream needs that
                // stream to stay open for the Bitmap's whole lifetime.
                MemoryStream vSpeicherstrom = new MemoryStream();
                vLeinwand.WriteTo( vSpeicherstrom );
                // WriteTo leaves the position at the end of the stream; without rewinding it, the
                // Bitmap constructor would find no image data to read.
                vSpeicherstrom.Position = 0;
                vBild = new Bitmap( vSpeicherstrom );
                }
            return vBild;
            }

        /// <summary>
        /// Builds the same Bill as the drawing path, so validation checks exactly the data that
        /// would be rendered.
        /// </summary>
        public static SwissQRBillValidierungsResultat Validiere( Datensatz pSwissQRCodeDatensatz, SprachenDB pSprache )
            {
            Language vLanguage = Adaptiere( pSprache );
            return Validiere( Adaptiere( pSwissQRCodeDatensatz, vLanguage ) );
            }

        internal static SwissQRBillValidierungsResultat Validiere( Bill pBill )
            {
            ValidationResult vValidationResult = Codecrete.SwissQRBill.Generator.QRBill.Validate( pBill );
            SwissQRBillValidierungsResultat vResultat = new SwissQRBillValidierungsResultat( vValidationResult );
            return vResultat;
            }

        /// <summary>
        /// Copies each field of the record into a new Bill. The $"{...}" interpolation turns a null
        /// Wert into an empty string, so text fields are never null, while a missing amount stays
        /// null. A debtor address is always created, even when all its fields are empty.
        /// </summary>
        internal static Bill Adaptiere( Datensatz pSwissQRCodeDaten, Language pSprache )
            {
            Address vCreditor = Adaptiere( pSwissQRCodeDaten.Zahlungsempfänger );
            Address vDebtor = Adaptiere( pSwissQRCodeDaten.EndgültigerZahlungspflichtiger );
            List<AlternativeScheme> vAlternativeSchemes = Adaptiere( pSwissQRCodeDaten.AlternativeVerfahren );
            decimal? vInMMW = LiefereZahlungsbetrag( pSwissQRCodeDaten );
            Bill vBill = new Bill
                {
                Account = $"{pSwissQRCodeDaten.ZahlungsempfängerInformation.IBAN.Wert}",
                Creditor = vCreditor,
                Amount = vInMMW,
                Currency = $"{pSwissQRCodeDaten.Zahlbetragsinformation.Währung.Wert}",
                Debtor = vDebtor,
                Reference = $"{pSwissQRCodeDaten.Zahlungsreferenz.Referenz.Wert}",
                BillInformation = $"{pSwissQRCodeDaten.ZusätzlicheInformationen.Rechnungsinformationen.Wert}",
                UnstructuredMessage = $"{pSwissQRCodeDaten.ZusätzlicheInformationen.UnstrukturierteMitteilung.Wert}",
                AlternativeSchemes = vAlternativeSchemes,
                Format = {  Language = pSprache }
                };
            return vBill;
            }

        /// <summary>
        /// Returns null when the record or any link in the chain to the amount value is missing,
        /// which leaves the amount open on the bill. Parsing uses the invariant culture, so
        /// "1234.50" gives 1234.50 whatever the server's culture is.
        /// </summary>
        private static decimal? LiefereZahlungsbetrag( Datensatz pSwissQRCodeDaten )
            {
            if (pSwissQRCodeDaten == null || pSwissQRCodeDaten.Zahlbetragsinformation?.Betrag?.Wert == null)
                {
                return null;
                }
            return Convert.ToDecimal( pSwissQRCodeDaten.Zahlbetragsinformation.Betrag.Wert, System.Globalization.CultureInfo.InvariantCulture );
            }

        /// <summary>
        /// Turns each alternative-procedure element that has a value into a named scheme. Elements
        /// with a null value are skipped, so an empty record yields an empty list.
        /// </summary>
        private static List<AlternativeScheme> Adaptiere( AlternativeVerfahren pAlternativeVerfahren )
            {
            List<AlternativeScheme> vAlternativeSchemes = new List<AlternativeScheme>();
            foreach(Datenelement vElement in pAlternativeVerfahren.AlleElemente)
                {
                if (vElement.Wert == null) continue;
                // The display title is preferred; the key is used as the scheme name only when no
                // title is set.
                string vName = vElement.Titel ?? vElement.Schlüssel;
                vAlternativeSchemes.Add( new AlternativeScheme { Name = vName, Instruction = vElement.Wert.ToString() } );
                }
            return vAlternativeSchemes;
            }

        /// <summary>
        /// Used for both creditor and debtor. Name and country are always set; the other fields
        /// depend on whether the address is structured.
        /// </summary>
        private static Address Adaptiere( Adresse pAdresse )
            {
            Address vCreditor = new Address
                {
                Name = $"{pAdresse.Name.Wert}",
                CountryCode = $"{pAdresse.Land.Wert}"
                };
            if (pAdresse.IstStrukturiert)
                {
                vCreditor.Street = $"{pAdresse.StrasseOderAdressezeile1.Wert}";
                vCreditor.HouseNo = $"{pAdresse.HausnummerOderAdressezeile2.Wert}";
                vCreditor.PostalCode = $"{pAdresse.Postleitzahl.Wert}";
                vCreditor.Town = $"{pAdresse.Ort.Wert}";
                }
            else
                {
                vCreditor.AddressLine1 = $"{pAdresse.StrasseOderAdressezeile1.Wert}";
                vCreditor.AddressLine2 = $"{pAdresse.HausnummerOderAdressezeile2.Wert}";
                }
            return vCreditor;
            }

        public static OutputSize Adaptiere( AusgabeGrösse pAusgabeGrösse )
            {
            switch (pAusgabeGrösse)
                {
                case AusgabeGrösse.QrBillOnly:
                    return OutputSize.QrBillOnly;
                case AusgabeGrösse.QrBillExtraSpace:
                    return OutputSize.QrBillExtraSpace;
                case AusgabeGrösse.A4PortraitSheet:
                    return OutputSize.A4PortraitSheet;
                case AusgabeGrösse.QrCodeOnly:
                    return OutputSize.QrCodeOnly;
                // The A6 layout is the library's payment part alone, without the receipt.
                case AusgabeGrösse.A6_105x105mm:
                    return OutputSize.PaymentPartOnly;
                default:
                    throw new NotSupportedException( $"Die Ausgabegrösse '{pAusgabeGrösse}' wird nicht unterstützt!" );
                }
            }

        internal static GraphicsFormat Adaptiere( GrafikFormat pGrafikFormat )
            {
            switch (pGrafikFormat)
                {
                case GrafikFormat.SVG:
                    return GraphicsFormat.SVG;
                case GrafikFormat.PDF:
                    return GraphicsFormat.PDF;
                case GrafikFormat.PNG:
                    return GraphicsFormat.PNG;
                default:
                    throw new NotSupportedException( $"Das Grafik-Format '{pGrafikFormat}' wird nicht unterstützt!" );
                }
            }

        internal static SeparatorType Adaptiere( PerforationsLinienArt pLinienArt )
            {
            switch (pLinienArt)
                {
                case PerforationsLinienArt.None:
                    return SeparatorType.None;
                case PerforationsLinienArt.SolidLine:
                    return SeparatorType.SolidLine;
                case PerforationsLinienArt.SolidLineWithScissors:
                    return SeparatorType.SolidLineWithScissors;
                case PerforationsLinienArt.DashedLine:
                    return SeparatorType.DashedLine;
                case PerforationsLinienArt.DashedLineWithScissors:
                    return SeparatorType.DashedLineWithScissors;
                case PerforationsLinienArt.DottedLine:
                    return SeparatorType.DottedLine;
                case PerforationsLinienArt.DottedLineWithScissors:
                    return SeparatorType.DottedLineWithScissors;
                default:
                    throw new NotSupportedException( $"Die Linien Art '{pLinienArt}' wird nicht unterstützt!" );
                }
            }

        /// <summary>
        /// Unlisted languages fall back to German instead of throwing, so rendering and validation
        /// still succeed with German labels.
        /// </summary>
        internal static Language Adaptiere( SprachenDB pSprache )
            {
            switch (pSprache)
                {
                case SprachenDB.DeutschProjekt:
                    return Language.DE;
                case SprachenDB.Francais:
                    return Language.FR;
                case SprachenDB.Italiano:
                    return Language.IT;
                case SprachenDB.English:
                    return Language.EN;
                default:
                    return Language.DE;
                }
            }

        /// <summary>
        /// Public wrapper that converts to the library's OutputSize first, so both size tables only
        /// need the library's values.
        /// </summary>
        public static double LiefereBreiteInMM( AusgabeGrösse pAusgabeGrösse )
            {
            return LiefereBreiteInMM( Adaptiere( pAusgabeGrösse ) );
            }

        /// <summary>
        /// Sizes are in millimetres. All three bill layouts are A4 wide (210); the payment part
        /// alone is A6 (148); the QR code alone is a 46 mm square.
        /// </summary>
        internal static double LiefereBreiteInMM( OutputSize pOutputSize )
            {
            // Unknown layouts throw instead of returning a size, so a layout added to OutputSize
            // without a size here fails at once.
            switch (pOutputSize)
                {
                case OutputSize.QrBillOnly:
                    return 210;
                case OutputSize.QrBillExtraSpace:
                    return 210;
                case OutputSize.A4PortraitSheet:
                    return 210;
                case OutputSize.QrCodeOnly:
                    return 46;
                case OutputSize.PaymentPartOnly:
                    return 148;
                default:
                    throw new NotSupportedException( $"Die OutputSize '{pOutputSize}' wird nicht unterstützt!" );
                }
            }

        /// <summary>
        /// Same pattern as the width wrapper; the two are used together to size the PNG canvas.
        /// </summary>
        public static double LiefereHöheInMM( AusgabeGrösse pAusgabeGrösse )
            {
            return LiefereHöheInMM( Adaptiere( pAusgabeGrösse ) );
            }

        /// <summary>
        /// Slip 105 mm, slip with extra space 110 mm, full A4 sheet 297 mm, payment part alone
        /// 105 mm, QR code alone 46 mm.
        /// </summary>
        internal static double LiefereHöheInMM( OutputSize pOutputSize )
            {
            // Unknown layouts throw here as well; width and height must cover the same set of
            // layouts.
            switch (pOutputSize)
                {
                case OutputSize.QrBillOnly:
                    return 105;
                case OutputSize.QrBillExtraSpace:
                    return 110;
                case OutputSize.A4PortraitSheet:
                    return 297;
                case OutputSize.QrCodeOnly:
                    return 46;
                case OutputSize.PaymentPartOnly:
                    return 105;
                default:
                    throw new NotSupportedException( $"Die OutputSize '{pOutputSize}' wird nicht unterstützt!" );
                }
            }
        }
    }
