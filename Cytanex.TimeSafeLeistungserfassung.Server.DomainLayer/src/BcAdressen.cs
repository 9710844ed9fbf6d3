/*
 * Provides the address book's access rules and a set of static helpers for customers, which can be
 * organisations or contacts. The permission properties read the logged-in user's rights from the
 * context passed to the constructor. The static methods check customer-number uniqueness across
 * both customer kinds, load sorted lookup lists, send single lookups to the organisation or
 * contact logic by customer type, and merge both kinds into address view models. The remaining
 * helpers take apart free-text address blocks: first line, salutation, postcode and street hints.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Policy;
using GrapeCity.ActiveReports.PageReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Daten.BerechtigungsAdapter;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
 {
    public class BcAdressen : IZugriffsControllerAdressen
      {
        /// <summary>
        /// Context used only by the permission properties; the static members take their context as
        /// a parameter instead.
        /// </summary>
        private IKontext mKontext;

        #region Construction and Destruction

        /// <summary>
        /// Initialisiert Datenlayer-Kontext.
        /// </summary>
        /// <param name="pKontext">Anwendungskontext (Verbindung; Angemeldeter Benutzer, ...)</param>
        public BcAdressen(IKontext pKontext)
          {
            mKontext = pKontext;
        }
        #endregion

        #region Properties and Indexers
        /// <summary>
        /// A null customer or a blank customer number counts as unique. Otherwise organisations and
        /// then contacts are queried for the same number, and the first query that finds a match
        /// ends the check with false.
        /// </summary>
        public static bool IstKundenNrEindeutig(IKontext pKontext, IKunde pAdressse)
        {
            if (pAdressse == null ||
                string.IsNullOrWhiteSpace(pAdressse.KundenNr))
                return true;

            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.VBKundenNr, pAdressse.KundenNr);
            // For a stored record, its own ID is added as a filter criterion so that it can be
            // taken into account when its own number is found.
            bool lIstNeu = pKontext.Speicher.IstNeu(pAdressse);
            if (!lIstNeu)
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.VID_ZuPrüfendeKunde, pAdressse.ID);

            // Unique means the query returns zero organisations. A match here returns false
            // without querying contacts.
            bool lIstEindeutig = BcOrganisation.Liefere(pKontext, lFilterkriterien).Count == 0;
            if (!lIstEindeutig)
                return lIstEindeutig;

            // The same criteria list is reused for the contact query, so the organisation ID
            // criterion is replaced by the contact one. Otherwise the contact query would carry
            // the wrong criterion.
            if (!lIstNeu)
            {
                lFilterkriterien.Entferne(FilterkriteriumArt.VID_ZuPrüfendeKunde);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.VID_ZuPrüfendeKontakt, pAdressse.ID);
            }
            lIstEindeutig = BcKontakt.Liefere(pKontext, lFilterkriterien).Count == 0;

            return lIstEindeutig;

        }

        public static Anreden LiefereAnreden(IKontext pKontext)
        {
            // Requires pKontext.Speicher to be a SpeicherEF6x. Otherwise the as-cast yields null
            // and the member access throws. The same applies to the three lookup methods below.
            Anreden lAnreden = (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LiefereAnreden();
            lAnreden.Sortiere();
            return lAnreden;
        }

        public static AnredenBrief LiefereAnredenBrief(IKontext pKontext)
        {
            AnredenBrief lAnredenBrief = (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LiefereAnredenBrief();
            lAnredenBrief.Sortiere();
            return lAnredenBrief;
        }

        public static Postleitzahlen LieferePostleitzahlen(IKontext pKontext)
        {
            Postleitzahlen lPostleitzahlen = (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LieferePostleitzahlen();
            lPostleitzahlen.Sortiere();
            return lPostleitzahlen;
        }

        public static Orte LiefereOrte(IKontext pKontext)
        {
            Orte lOrte = (pKontext.Speicher as SpeicherEF6x).Suchabfragen.LiefereOrte();
            lOrte.Sortiere();
            return lOrte;
        }
        #endregion

        #region IZugriffsControllerAdressen Members

        /// <summary>
        /// Creating, changing and deleting all require the Ändern right on the address-book
        /// overview area. Any lower right denies them.
        /// </summary>
        public bool Neu
        {
            get
            {
                return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.UebersichtSuchenKundenAdressenbuch].Recht == Zugriffsrecht.Ändern;
            }
        }

        public bool Ändern
        {
            get
            {
                return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.UebersichtSuchenKundenAdressenbuch].Recht == Zugriffsrecht.Ändern;
            }
        }

        /// <summary>
        /// Bulk changes and saving are tied to the Ändern property rather than to a separate right.
        /// </summary>
        public bool Massenänderung
        {
            get
            {
                return this.Ändern;
            }
        }

        public bool Löschen
        {
            get
            {
                return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.UebersichtSuchenKundenAdressenbuch].Recht == Zugriffsrecht.Ändern;
            }
        }

        public bool Lesen
        {
            get
            {
                // Reading is allowed for any right on the area except Kein.
                return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.UebersichtSuchenKundenAdressenbuch].Recht != Zugriffsrecht.Kein;
            }
        }

        public bool LesenErweiterteDaten
        {
            get
            {
                // Extended data depends only on administrator status, not on the area rights.
                return mKontext.AngemeldeterBenutzer.IstAdministrator;
            }
        }

        public bool Speichern
        {
            get
            {
                return this.Ändern;
            }
        }

        #endregion


        #region IZugriffsControllerZusätze Members

        /// <summary>
        /// Additional customer data has its own permission area, checked separately from the
        /// address book itself.
        /// </summary>
        public bool LesenZusätze
        {
            get
            {
                return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.ErfassenKundenadressenZusätzlicheDaten].Recht != Zugriffsrecht.Kein;
            }
        }

        public bool ÄndernZusätze
        {
            get
            {
                return mKontext.AngemeldeterBenutzer.Berechtigungen[Bereich.ErfassenKundenadressenZusätzlicheDaten].Recht == Zugriffsrecht.Ändern;
            }
        }

        #endregion

        /// <summary>
        /// Liefert die Organisation oder den Kontakt zurück. Vom Client abrufbar!
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pKunde"></param>
        /// <returns></returns>
        public static IKunde Liefere(IKontext pKontext, IKunde pKunde)
        {
            // A null customer gives null instead of an exception; the type and ID are then passed
            // to the overload below.
            if (pKunde == null)
                return null;
            return Liefere(pKontext, pKunde.KundenTyp, pKunde.ID);
        }

        /// <summary>
        /// Liefert die Organisation oder den Kontakt zurück. Vom Client abrufbar!
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pKundenTyp"></param>
        /// <param name="pID"></param>
        /// <returns></returns>
        public static IKunde Liefere(IKontext pKontext, KundenTyp pKundenTyp, int pID)
        {
            // Only Organisation and Kontakt are handled; any other customer type throws
            // NotSupportedException.
            switch (pKundenTyp)
            {
                case KundenTyp.Organisation: return BcOrganisation.Liefere(pKontext, pID);
                case KundenTyp.Kontakt: return BcKontakt.Liefere(pKontext, pID);
            }
            throw new NotSupportedException($"Der Kundentyp '{pKundenTyp}' wird nicht unterstützt!");
        }


        /// <summary>
        /// Each kind is queried only when its flag criterion yields true, with true passed as the
        /// second argument. Organisations are appended before contacts and the list is not sorted,
        /// so callers use Sortiere if they need an order.
        /// </summary>
        public static List<VMAdresse> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            List<VMAdresse> lResultat = new List<VMAdresse>();
            if (pFilterkriterien.LiefereWert(FilterkriteriumArt.TVT_Organisation, true))
             {
                 BcOrganisation.Liefere(pKontext, pFilterkriterien).ForEach(x => lResultat.Add(new VMAdresse(x)));
             }
            if (pFilterkriterien.LiefereWert(FilterkriteriumArt.TVT_Kontakt, true))
             { 
                BcKontakt.Liefere(pKontext, pFilterkriterien).ForEach(x => lResultat.Add(new VMAdresse(x)));
            }
            return lResultat;
        }

        /// <summary>
        /// Sorts the given list in place and returns the same instance. With a null comparer it
        /// sorts by Bezeichnung through DefaultComparer.
        /// </summary>
        public static List<VMAdresse> Sortiere(List<VMAdresse> pAdressen, IComparer<VMAdresse> pComparer)
        {
            IComparer<VMAdresse> lComparer;
            if (pComparer == null)
                lComparer = new DefaultComparer();
            else
                lComparer = pComparer;
            pAdressen.Sort(lComparer);
            return pAdressen;
        }

        /// <summary>
        /// Entnimmt die erste Zeile, unabhängig davon, ob sie leer ist.
        /// </summary>
        /// <param name="pAdresse1"></param>
        /// <param name="pAdresse2"></param>
        /// <returns></returns>
        public static string LiefereErsteAdresszeile(string pAdresse1, string pAdresse2)
        {
            // The second address is used only when the first is null or whitespace.
            if (string.IsNullOrWhiteSpace(pAdresse1))
                return LiefereErsteAdresszeile(pAdresse2);
            else
                return LiefereErsteAdresszeile(pAdresse1);
        }

        /// <summary>
        /// Entnimmt die erste Zeile, unabhängig davon, ob sie leer ist.
        /// </summary>
        /// <param name="pAdresse"></param>
        /// <returns></returns>
        public static string LiefereErsteAdresszeile(string pAdresse)
        {
            // Lines are split with empty entries removed, so the result is the first non-empty
            // entry. It is null when there are none.
            string[] lAdressen = pAdresse.LiefereZeilen(StringSplitOptions.RemoveEmptyEntries);
            if (lAdressen != null && lAdressen.Length>0)
                return lAdressen[0];
            else 
                return null;
        }

        /// <summary>
        /// Combines the suggested salutations with those already in use and tests the longest
        /// first. That way a longer salutation wins over one of its prefixes. Example: with "Herr"
        /// and "Herr Dr.", the line "  Herr Dr. Meier" lowercases to "herr dr. meier". That starts
        /// with "herr dr. ", so the first 8 characters of the trimmed line, "Herr Dr.", are
        /// returned in their original case.
        /// </summary>
        public static string SucheAnrede(string pAdressZeile, Anreden pVerwendeteAnreden)
        {
            if (string.IsNullOrWhiteSpace(pAdressZeile))
                return null;
            Anreden lAnreden = Anreden.Vorschläge;
            if (pVerwendeteAnreden != null)
                lAnreden.AddRange(pVerwendeteAnreden);
            var llAnreden = lAnreden.OrderByDescending(x => x.Bezeichnung.Length);
            string lAdresszeileLow = pAdressZeile.Trim().ToLower();

            foreach (var lAnrede in llAnreden)
            {
                // A line that is only a salutation returns the whole trimmed line. A prefix match
                // needs a following space, so "Herrmann" does not match "Herr".
                if (lAdresszeileLow == lAnrede.Bezeichnung.ToLower())
                    return pAdressZeile.Trim();
                if (lAdresszeileLow.StartsWith(lAnrede.Bezeichnung.ToLower() + " "))
                    return pAdressZeile.Trim().Substring(0, lAnrede.Bezeichnung.Length);
            }
            return null;
        }

        public static string EntferneAnrede(string pAdressZeile, string pAnrede)
        {
            if (pAnrede == null)
                return pAdressZeile;
            // Expects pAnrede to be the leading text of the trimmed line, as returned by
            // SucheAnrede. Example: "Herr Dr. Meier" minus "Herr Dr." leaves " Meier", which trims
            // to "Meier". A null salutation returns the line unchanged.
            return pAdressZeile.Trim().Substring(pAnrede.Length).Trim();
        }

        /// <summary>
        /// Sucht die Postleitzahl in den Adresszeilen
        /// </summary>
        /// <param name="pAdresse"></param>
        /// <param name="pGefundenInZeilenNr"></param>
        /// <returns></returns>
        public static string SuchePostleitzahl(string pAdresse, out int? pGefundenInZeilenNr)
        {
            // Splits the text into lines with empty entries removed and passes them to the array
            // overload.
            return SuchePostleitzahl(pAdresse.LiefereZeilen(StringSplitOptions.RemoveEmptyEntries), out pGefundenInZeilenNr);
        }
        /// <summary>
        /// Sucht die Postleitzahl  in den Adresszeilen
        /// </summary>
        /// <param name="pAdressZeilen"></param>
        /// <param name="pGefundenInZeilenNr"></param>
        /// <returns></returns>
        public static string SuchePostleitzahl(string[] pAdressZeilen, out int? pGefundenInZeilenNr)
        {
            pGefundenInZeilenNr = null;
            if (pAdressZeilen == null || pAdressZeilen.Length == 0)
                return null;
            // Lines are scanned from last to first. In each line only the token from the first
            // digit up to the next space is tested, and it must parse as an integer above 999.
            // Example: for ["Hauptstr. 5", "8000 Zürich"], the last line gives "8000", and
            // pGefundenInZeilenNr becomes 2, a 1-based position. "Hauptstr. 5" would fail anyway,
            // because no space follows the 5.
            for (int i = pAdressZeilen.Length; i > 0; i--)
            {
                string lZeile = pAdressZeilen[i - 1];
                var lIndexErsteZahl = LiefereIndexErsteZahl(lZeile);
                if (lIndexErsteZahl >= 0)
                {
                    // The search starts one character after the first digit. A number at the end
                    // of a line, with no space after it, is therefore never taken.
                    var lIndexErstesLeerzeichen = lZeile.IndexOf(' ', lIndexErsteZahl + 1);
                    if (lIndexErstesLeerzeichen >= 0)
                    {
                        string lPLZ = lZeile.Substring(lIndexErsteZahl, lIndexErstesLeerzeichen - lIndexErsteZahl);
                        if (int.TryParse(lPLZ, out int lPlzI) && lPlzI > 999)
                        {
                            pGefundenInZeilenNr = i;
                            return lPLZ;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Ermittle den Index der ersten Ziffer im Text. Wird keine Ziffer gefunden, so wird -1 geliefert
        /// </summary>
        /// <param name="pText"></param>
        /// <returns></returns>
        private static int LiefereIndexErsteZahl(string pText)
        {
            // Null or whitespace gives -1, the same result as text without digits.
            if (string.IsNullOrWhiteSpace(pText))
                return -1;
            for (int i = 0; i < pText.Length; i++)
            {
                if (Char.IsDigit(pText[i]))
                    return i;
            }
            return -1;
        }



        /// <summary>
        /// Case-insensitive substring test against street keywords. Entries written with a trailing
        /// space, such as "via ", need a following word. "weg", "gasse", "strasse" and "str." also
        /// match inside longer words.
        /// </summary>
        public static bool IstPotentielleAdressangabe(string pAdressangabe)
        {
            if (string.IsNullOrWhiteSpace(pAdressangabe))
                return false;
            if (pAdressangabe.ToLower().Contains("strasse"))
                return true;
            if (pAdressangabe.ToLower().Contains("str."))
                return true;
            if (pAdressangabe.ToLower().Contains("gasse"))
                return true;
            if (pAdressangabe.ToLower().Contains("weg"))
                return true;
            if (pAdressangabe.ToLower().Contains("street "))
                return true;
            if (pAdressangabe.ToLower().Contains("square "))
                return true;
            if (pAdressangabe.ToLower().Contains("sq. "))
                return true;
            if (pAdressangabe.ToLower().Contains("rue "))
                return true;
            if (pAdressangabe.ToLower().Contains("via "))
                return true;
            if (pAdressangabe.ToLower().Contains("v. "))
                return true;
            if (pAdressangabe.ToLower().Contains("viale "))
                return true;
            if (pAdressangabe.ToLower().Contains("v.le "))
                return true;
            if (pAdressangabe.ToLower().Contains("piazza "))
                return true;
            if (pAdressangabe.ToLower().Contains("p.za "))
                return true;

            return false;
        }

        #region Hilfsklassen

        public class DefaultComparer : IComparer<VMAdresse>
        {
            #region IComparer Member

            /// <summary>
            /// Orders by Bezeichnung using string.CompareTo, which is culture-sensitive.
            /// </summary>
            public int Compare(VMAdresse x, VMAdresse y)
            {
                return x.Bezeichnung.CompareTo(y.Bezeichnung);
            }
            #endregion
        }

        #endregion

    }
 }
