using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Drawing;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Extensibility.Rendering;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.SwissQRCode;
using System;
using System.Collections.Generic;
using System.Drawing;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Stellt die Daten einer QR-Rechnung für Berichte zur Verfügung
    /// </summary>
    /// <exclude />
    public class QRRechnungsdaten : IZusätzlicheAttribute, IBerichtDaten<QRRechnungsdaten>
    {
        /// <summary>
        /// Holds the formatted validation errors or the last drawing error; both validation and the
        /// image getters write it.
        /// </summary>
        private string mFehlermeldungen;
        /// <summary>
        /// Null until Validiere has run; afterwards fixes whether images are generated at all.
        /// </summary>
        private bool? mDatenSindOK;

        /// <summary>
        /// Default resolution shared by all four images; each can be overridden on its own.
        /// </summary>
        private const int mSTANDARD_AUFLÖSUNG_DPI = 300;

        private GrapeCity.ActiveReports.Document.Drawing.Image mQRCodeBild;
        private GrapeCity.ActiveReports.Document.Drawing.Image mQRRechnungBild;
        private GrapeCity.ActiveReports.Document.Drawing.Image mQRRechnungBildMitHorizontalerLinie;
        private GrapeCity.ActiveReports.Document.Drawing.Image mQRRechnungBildA4Portrait;

        /// <summary>
        /// Liefert oder setzt die Auflösung in DPI für die Erzeugung der Grafik des QR-Codes
        /// </summary>
        public int QRCodeBildAuflösungDpi { get; set; } = mSTANDARD_AUFLÖSUNG_DPI;


        /// <summary>
        /// Liefert oder setzt den linken Rand in mm für die Erzeugung der Grafik des QR-Codes.
        /// </summary>
        /// <remarks>
        /// Der Standardwert liegt bei <see cref="global::Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.SwissQRBillGenerator.GrafikStandardRandBreiteInMM"/>.
        /// </remarks>
        public double QRCodeBildRandLinksInMM { get; set; } = SwissQRBillGenerator.GrafikStandardRandBreiteInMM;

        /// <summary>
        /// Liefert oder setzt den rechten Rand in mm für die Erzeugung der Grafik des QR-Codes
        /// </summary>
        /// <remarks>
        /// Der Standardwert liegt bei <see cref="global::Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.SwissQRBillGenerator.GrafikStandardRandBreiteInMM"/>.
        /// </remarks>
        public double QRCodeBildRandRechtsInMM { get; set; } = SwissQRBillGenerator.GrafikStandardRandBreiteInMM;

        /// <summary>
        /// Liefert oder setzt die Art der Perforation für die Erzeugung der Grafik des QR-Codes
        /// </summary>
        /// <remarks>
        /// Der Standardwert liegt bei <see cref="global::Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.SwissQRBillGenerator.GrafikStandardPerforationsLinienArt"/>.
        /// </remarks>
        public SwissQRBillGenerator.PerforationsLinienArt QRCodeBildPerforationsLinienArt { get; set; } = SwissQRBillGenerator.GrafikStandardPerforationsLinienArt;


        /// <summary>
        /// Liefert oder setzt die Auflösung in DPI für die Erzeugung der Grafik der QR-Rechnung
        /// </summary>
        public int QRRechnungBildAuflösungDpi { get; set; } = mSTANDARD_AUFLÖSUNG_DPI;

        /// <summary>
        /// Liefert oder setzt die Auflösung in DPI für die Erzeugung der Grafik der QR-Rechnung mit horizontaler Linie
        /// </summary>
        public int QRRechnungBildMitHorizontalerLinieAuflösungDpi { get; set; } = mSTANDARD_AUFLÖSUNG_DPI;


        /// <summary>
        /// Liefert oder setzt die Auflösung in DPI für die Erzeugung der Grafik der QR-Rechnung im A4-Portrat-Format
        /// </summary>
        public int QRRechnungBildA4PortraitAuflösungDpi { get; set; } = mSTANDARD_AUFLÖSUNG_DPI;


        /// <summary>
        /// CTOR der Klasse QRRechnungsdaten.
        /// </summary>
        /// <param name="pSwissCRCodeDatensatz">Der Datensatz für den SwissQRCode</param>
        /// <param name="pRechnungsdaten">Die Rechnungsdaten</param>
        public QRRechnungsdaten(Datensatz pSwissCRCodeDatensatz, Rechnungsdaten pRechnungsdaten)
        {
            // Neither argument is checked for null; a null invoice record fails only when
            // Validiere or an image getter reads its language, and that failure is reported
            // through the error text.
            _SwissCRCodeDatensatz = pSwissCRCodeDatensatz;
            _Rechnungsdaten = pRechnungsdaten;
        }


        /// <summary>
        /// Der Datensatz für die Generierung des QR-Codes
        /// </summary>
        public Datensatz _SwissCRCodeDatensatz { get; private set; }

        /// <summary>
        /// Die Rechnungsdaten
        /// </summary>
        public Rechnungsdaten _Rechnungsdaten { get; private set; }

        /// <summary>
        /// Liefert den QR-Code als reinen Text.
        /// </summary>
        public string QRCodeAlsText => _SwissCRCodeDatensatz.ToString();

        /// <summary>
        /// Liefert die Fehlermeldungen für die Daten des QR-Codes
        /// </summary>
        public string Fehlermeldungen
        {
            get
            {
                // Reading the error text triggers validation first, so it is filled even if no
                // caller has called Validiere yet; null means the data were valid.
                Validiere();
                return mFehlermeldungen;
            }
        }


        /// <summary>
        /// Führt eine Validierung der QR-Code-Daten aus.
        /// Die Resultate der Validierung können über die Eigenschaft <see cref="Fehlermeldungen"/> abgefragt werden.
        /// </summary>
        /// <returns>True, wenn die Daten gültig sind. Andernfalls False.</returns>
        public bool Validiere()
        {
            // A cached result, valid or invalid, is returned at once, so repeated calls from
            // report bindings cost nothing and keep the first error text.
            if (mDatenSindOK.HasValue)
            {
                return mDatenSindOK.Value;
            }

            try
            {
                // Validation runs at most once per instance; the result is cached in mDatenSindOK,
                // so later changes to the data record or the invoice language are not
                // re-validated.
                SwissQRBillValidierungsResultat lValidierungsResultat = SwissQRBillGenerator.Validiere(_SwissCRCodeDatensatz, _Rechnungsdaten._Rechnung.TLanguage.Sprache);

                if (lValidierungsResultat.IstGültig)
                {
                    mDatenSindOK = true;
                    mFehlermeldungen = null;
                }
                else
                {
                    mDatenSindOK = false;
                    mFehlermeldungen = lValidierungsResultat.FehlermeldungenFormatiert;
                }

            }
            catch (Exception lException)
            {
                mDatenSindOK = false;
                // The message and stack trace are kept as text so the report can print why the
                // bill could not be produced.
                mFehlermeldungen = "Beim Validierung der QR-Rechnung ist folgender Fehler aufgetreten:" + Environment.NewLine + lException.Message + Environment.NewLine + Environment.NewLine + "Stack Trace: " + lException.StackTrace;
            }


            return mDatenSindOK.Value;
        }

        /// <summary>
        /// Liefert den QR-Code als Bild
        /// </summary>
        public GrapeCity.ActiveReports.Document.Drawing.Image QRCodeBild
        {
            get
            {
                // The image is produced lazily on first access and only for valid data; with
                // invalid data the getter keeps returning null without retrying.
                if (mQRCodeBild == null && Validiere())
                {
                    try
                    {
                        // Only this image uses QRCodeBildAuflösungDpi; the three bill layouts each
                        // have their own resolution property but share the margins and perforation
                        // style set for the QR code.
                        mQRCodeBild = SwissQRBillGenerator.ErzeugeGrafik(_SwissCRCodeDatensatz, _Rechnungsdaten._Rechnung.TLanguage.Sprache, SwissQRBillGenerator.AusgabeGrösse.QrCodeOnly, QRCodeBildRandLinksInMM, QRCodeBildRandRechtsInMM, SwissQRBillGenerator.GrafikFormat.PNG, QRCodeBildAuflösungDpi, QRCodeBildPerforationsLinienArt);
                    }
                    catch (Exception lException)
                    {
                        // A drawing failure overwrites the error text but leaves mDatenSindOK
                        // true, and since the field stays null the generator is called again on
                        // each later access.
                        mFehlermeldungen = "Beim Zeichnen der QR-Rechnung ist folgender Fehler aufgetreten:" + Environment.NewLine + lException.Message + Environment.NewLine + Environment.NewLine + "Stack Trace: " + lException.StackTrace;
                    }
                }


                return mQRCodeBild;
            }
            // A value set here replaces the generated image and stops any later generation until
            // it is set back to null.
            set { mQRCodeBild = value; }
        }

        /// <summary>
        /// Liefert die QR-Rechnung
        /// </summary>
        public GrapeCity.ActiveReports.Document.Drawing.Image QRRechnungBild
        {
            get
            {
                if (mQRRechnungBild == null && Validiere())
                {
                    try
                    {
                        // Full bill layout; at the default of 300 DPI the image matches the other
                        // three layouts unless a resolution is changed before the first access.
                        mQRRechnungBild = SwissQRBillGenerator.ErzeugeGrafik(_SwissCRCodeDatensatz, _Rechnungsdaten._Rechnung.TLanguage.Sprache, SwissQRBillGenerator.AusgabeGrösse.QrBillOnly, QRCodeBildRandLinksInMM, QRCodeBildRandRechtsInMM, SwissQRBillGenerator.GrafikFormat.PNG, QRRechnungBildAuflösungDpi, QRCodeBildPerforationsLinienArt);
                    }
                    catch (Exception lException)
                    {
                        mFehlermeldungen = "Beim Zeichnen der QR-Rechnung ist folgender Fehler aufgetreten:" + Environment.NewLine + lException.Message + Environment.NewLine + Environment.NewLine + "Stack Trace: " + lException.StackTrace;
                    }
                }


                return mQRRechnungBild;
            }
            set { mQRRechnungBild = value; }
        }


        /// <summary>
        /// Liefert die QR-Rechnung mit horizontaler Linie
        /// </summary>
        public GrapeCity.ActiveReports.Document.Drawing.Image QRRechnungBildMitHorizontalerLinie
        {
            get
            {
                if (mQRRechnungBildMitHorizontalerLinie == null && Validiere())
                {
                    try
                    {
                        // The margins and DPI must be set before this getter is first read,
                        // because once an image is cached later property changes have no effect.
                        mQRRechnungBildMitHorizontalerLinie = SwissQRBillGenerator.ErzeugeGrafik(_SwissCRCodeDatensatz, _Rechnungsdaten._Rechnung.TLanguage.Sprache, SwissQRBillGenerator.AusgabeGrösse.QrBillExtraSpace, QRCodeBildRandLinksInMM, QRCodeBildRandRechtsInMM, SwissQRBillGenerator.GrafikFormat.PNG, QRRechnungBildMitHorizontalerLinieAuflösungDpi, QRCodeBildPerforationsLinienArt);
                    }
                    catch (Exception lException)
                    {
                        mFehlermeldungen = "Beim Zeichnen der QR-Rechnung ist folgender Fehler aufgetreten:" + Environment.NewLine + lException.Message + Environment.NewLine + Environment.NewLine + "Stack Trace: " + lException.StackTrace;
                    }
                }


                return mQRRechnungBildMitHorizontalerLinie;
            }
            set { mQRRechnungBildMitHorizontalerLinie = value; }
        }

        /// <summary>
        /// Liefert die QR-Rechnung im A4-Portrait-Format
        /// </summary>
        public GrapeCity.ActiveReports.Document.Drawing.Image QRRechnungBildA4Portrait
        {
            get
            {
                if (mQRRechnungBildA4Portrait == null && Validiere())
                {
                    try
                    {
                        // The A4 portrait variant follows the same caching and error rules as the
                        // other layouts.
                        mQRRechnungBildA4Portrait = SwissQRBillGenerator.ErzeugeGrafik(_SwissCRCodeDatensatz, _Rechnungsdaten._Rechnung.TLanguage.Sprache, SwissQRBillGenerator.AusgabeGrösse.A4PortraitSheet, QRCodeBildRandLinksInMM, QRCodeBildRandRechtsInMM, SwissQRBillGenerator.GrafikFormat.PNG, QRRechnungBildA4PortraitAuflösungDpi, QRCodeBildPerforationsLinienArt);
                    }
                    catch (Exception lException)
                    {
                        mFehlermeldungen = "Beim Zeichnen der QR-Rechnung ist folgender Fehler aufgetreten:" + Environment.NewLine + lException.Message + Environment.NewLine + Environment.NewLine + "Stack Trace: " + lException.StackTrace;
                    }
                }


                return mQRRechnungBildA4Portrait;
            }
            set { mQRRechnungBildA4Portrait = value; }
        }

        /// <summary>
        /// Liefert den Attributwert mit der pAttributID aus den Rechnungsdaten zurück.
        /// </summary>
        /// <param name="pAttributID">AttributID des Attributwertes</param>
        public AttributWert LiefereAttributWert(Guid pAttributID)
        {
            // Attribute lookups are passed straight to the invoice data, so the report can read
            // invoice attributes through this object as well as through the QR data.
            return _Rechnungsdaten.LiefereAttributWert(pAttributID);
        }

        /// <summary>
        /// Liefert den Wert der Eigenschaft formatiert zurück.
        /// </summary>
        /// <param name="pAttributID">Die ID des Attributes</param>
        /// <returns>Der formatierte Wert</returns>
        public string LiefereAttributWertFormatiert(Guid pAttributID)
        {
            return _Rechnungsdaten.LiefereAttributWertFormatiert(pAttributID);
        }

        /// <summary>
        /// Liefert den konkreten Typen
        /// </summary>
        public QRRechnungsdaten Instanz => this;
    }
}
