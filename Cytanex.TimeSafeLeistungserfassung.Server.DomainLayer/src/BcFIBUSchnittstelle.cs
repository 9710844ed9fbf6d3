/*
 * Manages FIBU interface records: it creates them in the context's store, loads them by ID or by
 * filter, sorts them by creation time and deletes them after rule checks. A new record either gets
 * the Sirowa export format or copies its format data from a template. Whether a record is a
 * debitor interface is decided by asking FIBUExportAnbieterFactory for an export provider built
 * from that record's format and configuration XML. Deletion is refused without delete rights, for
 * the last remaining interface, and for an interface still referenced by a Mandanteinstellung.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// The instance keeps a context only for the IBcKomponente rule checks; the static methods take
    /// the context as a parameter instead.
    /// </summary>
    public class BcFIBUSchnittstelle : IBcKomponente
    {
        //
        // --- Attribute -------------------------------------
        //
        private readonly IKontext mKontext;


        //
        // --- Konstruktoren ---------------------------------
        //
        public BcFIBUSchnittstelle(IKontext pKontext)
        {
            mKontext = pKontext;
        }


        //
        // --- Methoden --------------------------------------
        //
        public static FIBUSchnittstelle Erzeuge(IKontext pKontext)
        {
            return Erzeuge(pKontext, null);
        }

        /// <summary>
        /// With a template, Format, FIBUExportFormat and KonfigurationXml are copied from it, while
        /// ID, creator and creation time are always set fresh. Without a template, only the export
        /// format is set, to Sirowa. Any failure, including one while reading the logged-in user,
        /// becomes a DatenbankException with FehlerBeimBearbeiten.
        /// </summary>
        public static FIBUSchnittstelle Erzeuge(IKontext pKontext, FIBUSchnittstelle? pVorlage)
        {
            try
            {
                FIBUSchnittstelle lFIBUSchnittstelle = pKontext.Speicher.FügeHinzu<FIBUSchnittstelle>();

                lFIBUSchnittstelle.FIBUSchnittstelleID = Guid.NewGuid();
                if (pVorlage == null)
                {
                    lFIBUSchnittstelle.FIBUExportFormat = new FIBUExportFormat(FIBUExportFormat.Konstanten.Sirowa);
                }
                else
                {
                    lFIBUSchnittstelle.Format = pVorlage.Format;
                    lFIBUSchnittstelle.FIBUExportFormat = pVorlage.FIBUExportFormat;
                    lFIBUSchnittstelle.KonfigurationXml = pVorlage.KonfigurationXml;
                }
                lFIBUSchnittstelle.Ersteller = pKontext.AngemeldeterBenutzer.LoginName;
                lFIBUSchnittstelle.ErstelltAm = DateTime.Now;

                return lFIBUSchnittstelle;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.FehlerBeimBearbeiten, ex);
            }
        }

        public static FIBUSchnittstelle Liefere(IKontext pKontext, Guid pID)
        {
            return pKontext.Speicher.Liefere<FIBUSchnittstelle>(pID);
        }

        public static List<FIBUSchnittstelle> Liefere(IKontext pKontext)
        {
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// The cast to SpeicherEF6x ties this method to that store type; an InvalidCastException
        /// from another store is wrapped like every other error as FehlerBeimLieferen.
        /// </summary>
        public static List<FIBUSchnittstelle> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                List<FIBUSchnittstelle> lSchnittstellen = ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.SucheFIBUSchnittstellen(pFilterkriterien);

                // With false as the default, narrowing happens only when the criterion is present
                // and true. It runs in memory after the query and builds one export provider per
                // record.
                if (pFilterkriterien.LiefereWert(FilterkriteriumArt.NurDebitorenschnittstellen, false))
                {
                    // Lässt nur die Debitorenschnittstelle hetausfiltern.
                    lSchnittstellen = lSchnittstellen.Where(lFIBUSchnittstelle => IstDebitorenschnittstelle(pKontext, lFIBUSchnittstelle)).ToList();
                }

                return lSchnittstellen;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.FehlerBeimLieferen, ex);
            }
        }

        public static List<FIBUSchnittstelle> Sortiere(List<FIBUSchnittstelle> pSchnittstellen)
        {
            return Sortiere(pSchnittstellen, new DefaultComparer());
        }

        /// <summary>
        /// The given list is sorted in place and also returned. A null comparer falls back to
        /// ascending ErstelltAm.
        /// </summary>
        public static List<FIBUSchnittstelle> Sortiere(List<FIBUSchnittstelle> pSchnittstellen, IComparer<FIBUSchnittstelle>? pComparer)
        {
            IComparer<FIBUSchnittstelle> lComparer = pComparer ?? new DefaultComparer();
            pSchnittstellen.Sort(lComparer);
            return pSchnittstellen;
        }

        /// <summary>
        /// FIBUSchnittstelleException and DatenbankException pass through unchanged, and only other
        /// exceptions are wrapped as FehlerBeimLöschen. Entferne is reached only if
        /// PrüfeRegelnLöschen threw nothing.
        /// </summary>
        public static void Lösche(IKontext pKontext, FIBUSchnittstelle pFIBUSchnittstelle)
        {
            try
            {
                BcFIBUSchnittstelle lBc = new BcFIBUSchnittstelle(pKontext);
                lBc.PrüfeRegelnLöschen(pFIBUSchnittstelle);

                pKontext.Speicher.Entferne(pFIBUSchnittstelle);
            }
            catch (FIBUSchnittstelleException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.FehlerBeimLöschen, ex);
            }
        }


        //
        // --- IBcKomponente ---------------------------------
        //
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
        }

        /// <summary>
        /// Objects of other types are ignored, so this can be called for any data object. A null,
        /// empty or whitespace-only Bezeichnung is rejected.
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            if (!(pObjekt is FIBUSchnittstelle lFIBUSchnittstelle)) return;

            if (string.IsNullOrWhiteSpace(lFIBUSchnittstelle.Bezeichnung))
            {
                throw new FIBUSchnittstelleException(FIBUSchnittstelleException.ExDetail.EineEigenschaftIstNull);
            }
        }

        /// <summary>
        /// Returns false at once if the given interface is not itself a debitor interface.
        /// Otherwise it searches all other interfaces, excluded by ID through the filter. Example:
        /// A and B are both debitor interfaces; the call for A leaves A out, finds B and returns
        /// true.
        /// </summary>
        public static bool IstWeitereDebitorenschnittstelleVorhanden(IKontext pKontext, FIBUSchnittstelle pFIBUSchnittstelle)
        {
            IFIBUExportAnbieter lFIBUExportAnbieter = FIBUExportAnbieterFactory.LiefereExportAnbieter(pKontext, pFIBUSchnittstelle.FIBUExportFormat, pFIBUSchnittstelle.KonfigurationXml);

            if (!lFIBUExportAnbieter.IstDebitorenschnittstelle)
            {
                return false;
            }

            Filterkriterien lFilter = Filterkriterien.LeereListe;
            lFilter.FügeHinzu(FilterkriteriumArt.SchnittstelleIDAusschliessen, pFIBUSchnittstelle.FIBUSchnittstelleID);

            List<FIBUSchnittstelle> lFIBUSchnittstellen = Liefere(pKontext, lFilter);
            return IstDebitorenschnittstelleVorhanden(pKontext, lFIBUSchnittstellen);
        }

        /// <summary>
        /// Stops at the first debitor interface found; an empty list yields false.
        /// </summary>
        public static bool IstDebitorenschnittstelleVorhanden(IKontext pKontext, List<FIBUSchnittstelle> pFIBUSchnittstellen)
        {
            foreach (FIBUSchnittstelle lFIBUSchnittstelle in pFIBUSchnittstellen)
            {
                if (IstDebitorenschnittstelle(pKontext, lFIBUSchnittstelle))
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IstDebitorenschnittstelle(IKontext pKontext, FIBUSchnittstelle pFIBUSchnittstelle)
        {
            IFIBUExportAnbieter lFIBUExportAnbieter = FIBUExportAnbieterFactory.LiefereExportAnbieter(pKontext, pFIBUSchnittstelle.FIBUExportFormat, pFIBUSchnittstelle.KonfigurationXml);
            return lFIBUExportAnbieter.IstDebitorenschnittstelle;
        }

        /// <summary>
        /// The checks run in order: delete right, then not the last interface, then no
        /// Mandanteinstellung referencing it. The count covers all stored interfaces, so with
        /// exactly one left, deletion is refused.
        /// </summary>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            if (!(pObjekt is FIBUSchnittstelle lFIBUSchnittstelle)) return;
            if (mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen == false)
            {
                throw new FIBUSchnittstelleException(FIBUSchnittstelleException.ExDetail.KeineRechte);
            }
            if (Liefere(mKontext).Count == 1)
            {
                throw new FIBUSchnittstelleException(FIBUSchnittstelleException.ExDetail.DieLetzteFIBUSchnittstelleKannNichtGelöschtWerden);
            }

            Filterkriterien lFilter = Filterkriterien.LeereListe;
            // Any Mandanteinstellung whose FIBU interface Guid equals this record's ID blocks
            // deletion.
            lFilter.Add(FilterkriteriumArt.MandanteinstellungenFIBUSchnittstellenGuid, new Filterkriterium(lFIBUSchnittstelle.FIBUSchnittstelleID));
            if (BcMandanteinstellung.Liefere(mKontext, lFilter).Any())
            {
                throw new FIBUSchnittstelleException(FIBUSchnittstelleException.ExDetail.FIBUSchnittstelleWirdVerwendetUndKannNichtGelöschtWerden);
            }
        }
        /// <summary>
        /// Orders ascending by ErstelltAm, and equal times compare as 0. List.Sort is not stable,
        /// so records with identical creation times may end up in any order.
        /// </summary>
        public class DefaultComparer : IComparer<FIBUSchnittstelle>
        {
            public int Compare(FIBUSchnittstelle x, FIBUSchnittstelle y)
            {
                return x.ErstelltAm.CompareTo(y.ErstelltAm);
            }
        }
    }

}
