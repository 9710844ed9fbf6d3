/*
 * Manages MandantEinstellung records: creating them with a new ID, creator and timestamp, deleting
 * them after rule checks, querying and counting them, and ordering them by creation time. The
 * static methods serve callers directly, while the instance methods implement the IBcKomponente
 * save and delete checks against the context held in mKontext. Lösche builds a temporary instance
 * so that the delete rules run before the record is removed from the store. Storage failures are
 * turned into DatenbankException with a detail per operation, while rule violations surface as
 * MandanteinstellungException.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

// Ignore Spelling: Geschäftslogik

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class BcMandanteinstellung : IBcKomponente
    {
        /// <summary>
        /// The delete checks read the current user's rights and run queries through this context.
        /// </summary>
        private IKontext mKontext;

        public BcMandanteinstellung(IKontext pKontext)
        {
            this.mKontext = pKontext;
        }

        public static MandantEinstellung Erzeuge(IKontext pKontext)
        {
            try
            {
                MandantEinstellung tEinstellung = pKontext.Speicher.FügeHinzu<MandantEinstellung>();

                tEinstellung.MandantEinstellungID = Guid.NewGuid();
                tEinstellung.Ersteller = pKontext.AngemeldeterBenutzer.LoginName;
                // Local time is used, and DefaultComparer orders by this value, so
                // LiefereErsteEinstellung returns the setting created earliest.
                tEinstellung.ErstelltAm = DateTime.Now;

                return tEinstellung;
            }
            catch (Exception tEx)
            {
                // Any failure is reported as a lost connection, including a missing signed-in user
                // while the creator name is read.
                throw new DatenbankException(DatenbankException.ExDetail.Verbindung_Verloren, tEx);
            }
        }

        public static void Lösche(IKontext pKontext, MandantEinstellung pMandantEinstellung)
        {
            try
            {
                BcMandanteinstellung tBc = new BcMandanteinstellung(pKontext);

                tBc.PrüfeRegelnLöschen(pMandantEinstellung);

                pKontext.Speicher.Entferne<MandantEinstellung>(pMandantEinstellung);
            }
            catch (MandanteinstellungException )
            {
                throw;
            }
            catch (Exception tEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.Datensatz_NichtVorhanden, tEx);
            }
        }

        public static int LiefereAnzahl(IKontext pKontext)
        {
            try
            {
                // The query requires the store to be a SpeicherEF6x; any other store type fails
                // the cast and is reported as a general database error.
                return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.LiefereAnzahlMandanteneinstellungen();
            }
            catch (Exception tEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.Dbfehler_Allgemein, tEx);
            }
        }

        public static MandantEinstellung Liefere(IKontext pKontext, Guid pID)
        {
            // This overload has no try/catch, so store errors reach the caller unwrapped.
            MandantEinstellung tErgebnis = pKontext.Speicher.Liefere<MandantEinstellung>(pID);

            pKontext.Speicher.Aktualisiere(tErgebnis);

            return tErgebnis;
        }

        public static List<MandantEinstellung> Liefere(IKontext pKontext)
        {
            // Passing no filter criteria returns every setting.
            return BcMandanteinstellung.Liefere(pKontext, Filterkriterien.LeereListe);
        }

        public static List<MandantEinstellung> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.SucheMandanteneinstellungen(pFilterkriterien);
            }
            catch (Exception tEx)
            {
                throw new DatenbankException(DatenbankException.ExDetail.Dbfehler_Allgemein, tEx);
            }
        }

        public static MandantEinstellung LiefereErsteEinstellung(IKontext pKontext)
        {
            // For an empty result FirstOrDefault returns null.
            return Sortiere(Liefere(pKontext), new BcMandanteinstellung.DefaultComparer()).FirstOrDefault();
        }

        public static List<MandantEinstellung> Sortiere(List<MandantEinstellung> pEinstellungen)
        {
            return Sortiere(pEinstellungen, new BcMandanteinstellung.DefaultComparer());
        }

        public static List<MandantEinstellung> Sortiere(List<MandantEinstellung> pEinstellungen, IComparer<MandantEinstellung> pComparer)
        {
            IComparer<MandantEinstellung> tComparer;

            // A null comparer falls back to ordering by creation time.
            if (pComparer == null)
            {
                tComparer = new BcMandanteinstellung.DefaultComparer();
            }
            else
            {
                tComparer = pComparer;
            }

            // The caller's list is sorted in place and that same instance is returned. List.Sort
            // is unstable, so settings with equal timestamps may appear in any order.
            pEinstellungen.Sort(tComparer);

            return pEinstellungen;
        }

        /// <summary>
        /// Nothing happens when a setting is saved; only the rule checks apply.
        /// </summary>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {

        }

        /// <summary>
        /// Objects of other types pass unchecked. For a MandantEinstellung the checks run in this
        /// order and the first one that fails throws: a blank Bezeichnung, then a missing
        /// Bankverbindung, then a missing FIBUSchnittstelle.
        /// </summary>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            MandantEinstellung tEinstellung;

            tEinstellung = pObjekt as MandantEinstellung;

            if (tEinstellung == null)
            {
                return;
            }

            if (String.IsNullOrWhiteSpace(tEinstellung.Bezeichnung))
            {
                throw new MandanteinstellungException(MandanteinstellungException.ExDetail.Ersteller_Nicht_Angegeben, null);
            }

            if (tEinstellung.Bankverbindung == null)
            {
                throw new MandanteinstellungException(MandanteinstellungException.ExDetail.KeineBankverbindung, null);
            }

            if (tEinstellung.FIBUSchnittstelle == null)
            {
                throw new MandanteinstellungException(MandanteinstellungException.ExDetail.KeineFIBUSchnittstelle, null);
            }
        }

        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            MandantEinstellung tEinstellung;

            tEinstellung = pObjekt as MandantEinstellung;

            if (tEinstellung == null)
            {
                return;
            }

            // Deleting requires the right to change system settings; without it no queries run.
            if (!mKontext.AngemeldeterBenutzer.ZugriffSystemeinstellungen.Ändern)
            {
                throw new MandanteinstellungException(MandanteinstellungException.ExDetail.Mandanteneinstellung_Löschen_Rechte_Fehlen, null);
            }

            // A count of 1 means only this setting remains, so the last setting can never be
            // deleted. With two or more, the check passes and the check for project use follows.
            if (BcMandanteinstellung.Liefere(mKontext).Count == 1)
            {
                throw new MandanteinstellungException(MandanteinstellungException.ExDetail.Mandanteneinstellung_Löschen_Unzulässig, null);
            }

            Filterkriterien tFilterKriterien;

            tFilterKriterien = Filterkriterien.LeereListe;
            // This selects projects that reference this setting's ID. KEINE loads no related
            // tables, since only whether any project exists matters.
            tFilterKriterien.Add(FilterkriteriumArt.ProjektMandantEinstellungsID, new Filterkriterium(tEinstellung.MandantEinstellungID));

            if (BcProjekt.Liefere(mKontext, tFilterKriterien, Daten.Interfaces.IncludeTabelle.KEINE).Any())
            {
                throw new MandanteinstellungException(MandanteinstellungException.ExDetail.Mandanteneinstellung_Löschen_Unzulässig_Weil_Verwendet_Von_Projekten, null);
            }
        }

        public class DefaultComparer : IComparer<MandantEinstellung>
        {
            public int Compare(MandantEinstellung x, MandantEinstellung y)
            {
                return x.ErstelltAm.CompareTo(y.ErstelltAm);
            }
        }
    }
}
