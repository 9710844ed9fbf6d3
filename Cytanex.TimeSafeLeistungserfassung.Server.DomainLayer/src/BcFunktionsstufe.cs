/*
 * Holds the business rules and access checks for function-level records of type TScale. Static
 * helpers load them from the EF6 store through Filterkriterien, sort them by sort key and then
 * designation, and check that a designation is unique. An instance keeps the caller's IKontext,
 * and PrüfeRegelnSpeichern checks a record before it is saved: first the user's master-data edit
 * right, then a non-empty designation, then that the designation is unique, then the sort key
 * range. The access properties take the read and change rights from the logged-in user's
 * permissions for the Funktionsstufe area.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class BcFunktionsstufe : IBcKomponente, IZugriffsController
    {
        /// <summary>
        /// Orders by LSortKey and breaks ties by StrDesignation, the same order Sortiere uses: keys
        /// 2 and 5 put 2 first, and two entries with key 3 put "A" before "B".
        /// </summary>
        public class DefaultComparer : IComparer<TScale>
        {
            public int Compare(TScale x, TScale y)
            {
                int result = x.LSortKey.CompareTo(y.LSortKey);
                if (result == 0)
                {
                    return x.StrDesignation.CompareTo(y.StrDesignation);
                }
                return result;
            }
        }

        private IKontext mKontext;
        private TScale mFunktionsstufe;

        public BcFunktionsstufe(IKontext pKontext) : this(pKontext, null) { }

        public BcFunktionsstufe(IKontext pKontext, TScale pFunktionsstufe)
        {
            mKontext = pKontext;
            mFunktionsstufe = pFunktionsstufe;
        }

        public static List<TScale> Liefere(IKontext pKontext)
        {
            return Liefere(pKontext, Filterkriterien.LeereListe);
        }

        public static List<TScale> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            try
            {
                // Any exception raised while casting the store or running the query is wrapped in
                // a DatenbankException with the internal database error detail, and the original
                // is kept as its inner exception.
                return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheFunktionsstufen(pFilterkriterien);
            }
            catch (Exception ex)
            {
                throw new DatenbankException(DatenbankException.ExDetail.InterneDatenbankfehler, ex);
            }
        }

        public static List<TScale> Sortiere(List<TScale> pFunktionsstufen)
        {
            return pFunktionsstufen
                .OrderBy(x => { return x.LSortKey; })
                .ThenBy(x => { return x.StrDesignation; })
                .ToList();
        }

        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {

        }

        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            TScale Funktionsstufe = pObjekt as TScale;
            // Objects of any other type pass without checks.
            if (Funktionsstufe == null)
                return;
            // The permission is checked before the data, so a user without the edit right gets the
            // permission error even when the input is also invalid.
            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern)
            {
                throw new FunktionsstufeException(FunktionsstufeException.ExDetail.BerechtigungÄndern);
            }
            if (String.IsNullOrEmpty(Funktionsstufe.StrDesignation))
            {
                throw new FunktionsstufeException(FunktionsstufeException.ExDetail.BezeichnungLeer);
            }
            // This runs after the empty check because IstBezeichnungEindeutig returns true for an
            // empty designation.
            if (!IstBezeichnungEindeutig(mKontext, Funktionsstufe))
            {
                throw new FunktionsstufeException(FunktionsstufeException.ExDetail.BezeichnungVorhanden);
            }
            // Both bounds are inclusive, so a key equal to the minimum or the maximum is accepted.
            if (Funktionsstufe.LSortKey > Konstanten.FunktionsstufenSortierungsIndexMaximalWert ||
                Funktionsstufe.LSortKey < Konstanten.FunktionsstufenSortierungsIndexMinimalWert)
            {
                throw new FunktionsstufeException(FunktionsstufeException.ExDetail.SortierungsIndexFalsch);
            }
        }

        public static bool IstBezeichnungEindeutig(IKontext pKontext, TScale pFunktionsstufe)
        {
            if (pFunktionsstufe == null || String.IsNullOrEmpty(pFunktionsstufe.StrDesignation))
            {
                return true;
            }
            // Searches for records with the same designation. A record that is already stored
            // excludes its own ID, so saving it again without renaming it does not count as a
            // clash.
            Filterkriterien kriterien = Filterkriterien.LeereListe;
            kriterien.FügeHinzu(FilterkriteriumArt.StrDesignation, pFunktionsstufe.StrDesignation);
            if (!pKontext.Speicher.IstNeu(pFunktionsstufe))
            {
                kriterien.FügeHinzu(FilterkriteriumArt.AusgenommenID, pFunktionsstufe.ID);
            }
            return Liefere(pKontext, kriterien).Count == 0;
        }

        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// This controller never grants creating or deleting.
        /// </summary>
        public bool Neu
        {
            get
            {
                return false;
            }
        }

        public bool Ändern
        {
            get
            {
                // True only when the right is exactly ändern. Lesen accepts any right other than
                // keine.
                return (mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Funktionsstufe].Recht ==
                    BerechtigungsAdapter.Zugriffsrecht.ändern);
            }
        }

        public bool Speichern
        {
            get
            {
                return Ändern;
            }
        }

        public bool Löschen
        {
            get
            {
                return false;
            }
        }

        public bool Lesen
        {
            get
            {
                return (mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Funktionsstufe].Recht !=
                    BerechtigungsAdapter.Zugriffsrecht.keine);
            }
        }
    }
}
