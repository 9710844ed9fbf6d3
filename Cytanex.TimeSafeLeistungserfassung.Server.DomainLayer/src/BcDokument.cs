/*
 * Stores, reads, exports and removes the binary documents attached to activity steps and invoices.
 * The public Erzeuge overloads take bytes from a stream or a file, create an activity step when
 * none is given, and take the date of Outlook messages. They then hand over to the byte-array
 * overload, which reuses or creates the Dokument with its lazy-load fetch group, clears the delete
 * mark and stores the bytes through Komprimiere. LiefereDaten reverses ZIP compression, so export
 * and recompression see the original content. Deletion detaches the document from its owner and
 * removes its fetch group together with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	public class BcDokument : IBcKomponente
	{
		IKontext mKontext;

		public BcDokument(IKontext pKontext)
		{
			mKontext = pKontext;
		}

        /// <summary>
        /// The temporary folder is read once, when the type is initialised, and serves as the
        /// target folder for ZeigeAn.
        /// </summary>
        public static readonly String ExportVerzeichnis = System.IO.Path.GetTempPath();

        public static Dokument Erzeuge(IKontext pKontext, Aktivitaetsschritt pAktivitätsschritt, TTask pAktivität, System.IO.MemoryStream pMemoryStream, string pDokumentName, DokumentArt.Option pDokumentArt, DokumentKomprimierung.Option pKomprimierung)
        {
            try
            {
                // Without a stream nothing is created, not even the activity step.
                if (pMemoryStream == null)
                    return null;

                // ToArray copies the whole buffer regardless of the stream's current position.
                byte[] daten = pMemoryStream.ToArray();

                Aktivitaetsschritt l = pAktivitätsschritt;
                if (l == null)
                {
                    l = BcAktivitätsschritt.Erzeuge(pKontext, pAktivität);
                    l.Beschreibung = pDokumentName;

                    // In this overload the message date is taken only for a newly created step; a
                    // step that was passed in keeps its own date.
                    if (pDokumentArt == DokumentArt.Option.Outlook)
                    {
                        try
                        {
                            using (Daten.OutlookStorage.Message m = new Daten.OutlookStorage.Message(pMemoryStream))
                            {
                                l.Datum = m.ReceivedOrSentTime;
                            }
                        }
                        catch (Exception)
                        {
                            // The parse error is rethrown here and then wrapped by the outer
                            // handler as a DatenbankException for saving.
                            throw;
                        }
                    }
                }

                return Erzeuge(pKontext, (IObjektMitDokument)l, daten, pDokumentName, pDokumentArt, pKomprimierung);
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenSpeichern, ex);
            }
        }

        public static Dokument Erzeuge(IKontext pKontext, Aktivitaetsschritt pAktivitätsschritt, TTask pAktivität, string pVollständigerDateiname, DokumentArt.Option pDokumentArt, DokumentKomprimierung.Option pKomprimierung)
        {
            // GetAttributes throws for a path that does not exist; a directory is rejected with
            // its own DokumentException before any bytes are read.
            if ((System.IO.File.GetAttributes(pVollständigerDateiname) & System.IO.FileAttributes.Directory) == System.IO.FileAttributes.Directory)
                throw new DokumentException(DokumentException.ExDetail.DokumentIstEinVerzeichnis, null);

            string sDateiname = Path.GetFileName(pVollständigerDateiname);
            byte[] daten = System.IO.File.ReadAllBytes(pVollständigerDateiname);

            Aktivitaetsschritt l = pAktivitätsschritt;
            if (l == null)
            {
                l = BcAktivitätsschritt.Erzeuge(pKontext, pAktivität);
                l.Beschreibung = sDateiname;
            }

            // Unlike the stream overload, this one applies the Outlook date even to a step that
            // was passed in, and it has no handler, so file and parsing errors reach the caller
            // unwrapped.
            if (pDokumentArt == DokumentArt.Option.Outlook)
            {
                try
                {
                    using (Daten.OutlookStorage.Message m = new Daten.OutlookStorage.Message(pVollständigerDateiname))
                    {
                        l.Datum = m.ReceivedOrSentTime;
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }

            // The bare file name, not the full path, becomes both the step description and the
            // document name.
            return Erzeuge(pKontext, (IObjektMitDokument)l, daten, sDateiname, pDokumentArt, pKomprimierung);
        }


        public static Dokument Erzeuge(IKontext pKontext, TInvoice pRechnung, string pVollständigerDateiname, DokumentKomprimierung.Option pKomprimierung)
        {
            string sDateiname = Path.GetFileName(pVollständigerDateiname);
            byte[] daten = System.IO.File.ReadAllBytes(pVollständigerDateiname);

            // The stored name ignores the file's own name: invoice number 4711 is padded to ten
            // digits, giving "R0000004711.pdf".
            string sName = string.Format("R{0}.pdf", pRechnung.LInvoiceNo.ToString().PadLeft(10, '0'));
            
            Dokument ret = Erzeuge(pKontext, pRechnung, daten, sName, DokumentArt.Option.Pdf, pKomprimierung);
            return ret;
        }


        public static Dokument ErzeugeERechnungAnhang(IKontext pKontext, TInvoice pZuRechnung, string pVollständigerDateiname, DokumentKomprimierung.Option pKomprimierung)
        {
            string sDateiname = Path.GetFileName(pVollständigerDateiname);
            byte[] daten = System.IO.File.ReadAllBytes(pVollständigerDateiname);

            // An existing attachment is reused whatever its status, so a second import overwrites
            // its content instead of adding another document.
            Dokument d = pZuRechnung.DokumentERechnungAnhangStatusUnabhängig;

            if (d == null)
            {
                d = pKontext.Speicher.FügeHinzu<Dokument>();
                d.DokumentID = Guid.NewGuid();
                d.Ersteller = pKontext.AngemeldeterBenutzer.LoginName;
                d.ErstelltAm = System.DateTime.Now;
                d.ERechnungAnhang = pZuRechnung;
                // Both sides of the link are set, so the invoice sees its new attachment before
                // anything is saved.
                d.ERechnungAnhang.DokumentERechnungAnhang = d;
            }

            if (d.LayzLoadFetchGroup == null)
            {
                d.LayzLoadFetchGroup = pKontext.Speicher.FügeHinzu<DokumentLazyLoadFetchGroup>();
            }

            d._AlsGelöschtMarkiert = false;

            d.Art = DokumentArt.Option.Pdf;
            // The file name is kept as given; it is not passed through BildeGültigenDateinamen as
            // in the general overload.
            d.DateiName = sDateiname;
            Komprimiere(d, daten, pKomprimierung);
            return d;
        }



        public static Dokument Erzeuge(IKontext pKontext, IObjektMitDokument pObjektMitDokument, byte[] pDaten, string pDokumentName, DokumentArt.Option pDokumentArt, DokumentKomprimierung.Option pKomprimierung)
        {
            Dokument d = pObjektMitDokument.DokumentStatusUnabhängig;

            // A new document is linked both ways with its owner; an existing one keeps its id,
            // creator and creation time and only gets new content.
            if (d == null)
            {
                d = pKontext.Speicher.FügeHinzu<Dokument>();
                d.DokumentID = Guid.NewGuid();
                d.Ersteller = pKontext.AngemeldeterBenutzer.LoginName;
                d.ErstelltAm = System.DateTime.Now;
                d.ZuObjekt = pObjektMitDokument;
                d.ZuObjekt.Dokument = d;
            }

            // Lösche removes a document's fetch group along with it, so an older document without
            // one gets one here.
            if (d.LayzLoadFetchGroup == null)
            {
                d.LayzLoadFetchGroup = pKontext.Speicher.FügeHinzu<DokumentLazyLoadFetchGroup>();
            }

            // Clearing the mark revives a document that was flagged for deletion; otherwise the
            // save hook of BcAktivitätsschritt would delete it along with its new content.
            d._AlsGelöschtMarkiert = false;

            d.Art = pDokumentArt;
            string sDateiname = HilfsFunktionen.BildeGültigenDateinamen(pDokumentName);
            d.DateiName = sDateiname;
            Komprimiere(d, pDaten, pKomprimierung);

            return d;
        }

        public static void Komprimiere(Dokument pDokument, DokumentKomprimierung.Option pKomprimierung)
        {
            // Reads the stored bytes with any existing compression reversed, so the new option
            // applies to the original content.
            byte[] daten = LiefereDaten(pDokument);
            // Recompressing from the decompressed bytes means that switching between ZIP and
            // uncompressed never stacks two compressions.
            Komprimiere(pDokument, daten, pKomprimierung);
        }

        private static void Komprimiere(Dokument pDokument, byte[] pDaten, DokumentKomprimierung.Option pKomprimierung)
        {
            // Only ZIP compresses; every other option stores the bytes unchanged but still records
            // the chosen option.
            if (pKomprimierung == DokumentKomprimierung.Option.ZIP)
            {
                pDaten = Cytanex.Kompression.Kompression.Komprimiere(pDaten);
            }

            // The content is set before the option is recorded, and the existing file name is
            // kept.
            pDokument.SetzeDatei(pDokument.DateiName, pDaten);
            pDokument.Komprimierung = pKomprimierung;
        }

        public static void ZeigeAn(Dokument pDokument)
        {
            string f = Exportiere(pDokument, BcDokument.ExportVerzeichnis);
            // Opens the exported copy with the program associated with its file type.
            HilfsFunktionen.StarteProgrammZuDatei(f, null);
        }

        public static string Exportiere(Dokument pDokument, string pVerzeichnis)
        {
            string name = HilfsFunktionen.BildeGültigenDateinamen(pDokument.DateiName);
            string f = System.IO.Path.Combine(pVerzeichnis, name);
            f = HilfsFunktionen.BildeGültigenVollständigenDateinamen(f);
            // A locked target file is not overwritten; BildeFreienDateinamen supplies another
            // name, and that name is what gets returned.
            if (new System.IO.FileInfo(f).IsLocked())
            {
                f = HilfsFunktionen.BildeFreienDateinamen(f);
            }

            ExportiereAls(pDokument, f);

            return f;
        }



        public static void ExportiereAls(Dokument pDokument, string pDateinameVollständig)
        {
            try
            {
                byte[] buffer = LiefereDaten(pDokument);

                System.IO.File.WriteAllBytes(pDateinameVollständig, buffer);
            }
            catch (Exception ex)
            {
                // If the target exists after a failure, the error is reported as an inaccessible
                // exported document; if the file was never created, the original exception
                // propagates.
                if (System.IO.File.Exists(pDateinameVollständig))
                    throw new DokumentException(DokumentException.ExDetail.ExportiertesDokumentNichtZugreifbar, ex);
                else
                    throw;
            }
        }

        public static byte[] LiefereDaten(Dokument pDokument)
        {
            byte[] ret = pDokument.LiefereDaten();

            // Only ZIP is undone; Unbekannt and every other option return the stored bytes as they
            // are.
            if (pDokument.Komprimierung != DokumentKomprimierung.Option.Unbekannt)
            {
                if (pDokument.Komprimierung == DokumentKomprimierung.Option.ZIP)
                {
                    ret = Cytanex.Kompression.Kompression.Dekomprimiere(ret);
                }
            }

            return ret;
        }

        public static void Lösche(IKontext pKontext, Dokument pDokument)
        {
            try
            {
                if (pDokument == null)
                    return;

                BcDokument bc = new BcDokument(pKontext);
                // The check runs first, although this class's own rule methods have empty bodies.
                bc.PrüfeRegelnLöschen(pDokument);
                ((IObjektMitDokumenten)pDokument.ZuObjekt).Dokumente.Remove(pDokument);
                // The fetch group is removed from the store together with the document, after the
                // document has left its owner's collection.
                pKontext.Speicher.Entferne(pDokument.LayzLoadFetchGroup);
                pKontext.Speicher.Entferne(pDokument);
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Failures other than a DatenbankException, including an owner that is not an
                // IObjektMitDokumenten, are wrapped as a DatenbankException for deleting.
                throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, ex);
            }
        }

        public static void LöscheERechnungAnhang(IKontext pKontext, Dokument pDokument)
        {
            try
            {
                if (pDokument == null)
                    return;

                BcDokument bc = new BcDokument(pKontext);
                bc.PrüfeRegelnLöschen(pDokument);

                // Takes the document out of the invoice's attachment collection before both store
                // entries are removed.
                pDokument.ERechnungAnhang.DokumenteERechnungAnhang.Remove(pDokument);
                pKontext.Speicher.Entferne(pDokument.LayzLoadFetchGroup);
                pKontext.Speicher.Entferne(pDokument);
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, ex);
            }
        }
        #region IBcKomponente Members

        /// <summary>
        /// The save and delete hooks are empty, so documents carry no rules of their own when they
        /// are saved or deleted.
        /// </summary>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        }

        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
        }

        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
        }
        #endregion

    }
}
