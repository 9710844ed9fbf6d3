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
    public class BcAttribut : IBcKomponente
    {
        private IKontext mKontext;

        public BcAttribut(IKontext pKontext)
        {
            mKontext = pKontext;
        }

        public static Attribut Erzeuge(IKontext pKontext)
        {
            return Erzeuge(pKontext, null);
        }

        public static Attribut Erzeuge(IKontext pKontext, Attribut pAusAttribut)
        {
            try
            {
                Attribut lAttribut = pKontext.Speicher.FügeHinzu<Attribut>();
                lAttribut.AttributID = Guid.NewGuid();

                // Without a template the new attribute gets type STRING, class ANGEBOT and is
                // shown in lists. With a template it takes the three group names, the type, the
                // class and the list flag, but not the name or the position.
                if (pAusAttribut == null)
                {
                    lAttribut.Datentyp = (int)AttributDatentyp.Datentyp.STRING;
                    lAttribut.KlasseID = (int)AttributKlasse.Entität.ANGEBOT;
                    lAttribut.ZeigeInListe = true;
                }
                else
                {
                    lAttribut.Gruppe_de = pAusAttribut.Gruppe_de;
                    lAttribut.Gruppe_en = pAusAttribut.Gruppe_en;
                    lAttribut.Gruppe_fr = pAusAttribut.Gruppe_fr;
                    lAttribut.Datentyp = pAusAttribut.Datentyp;
                    lAttribut.KlasseID = pAusAttribut.KlasseID;
                    lAttribut.ZeigeInListe = pAusAttribut.ZeigeInListe;
                }

                lAttribut.Ersteller = pKontext.AngemeldeterBenutzer.LoginName;
                lAttribut.ErstelltAm = DateTime.Now;

                // Runs after KlasseID is set, because the position is taken from the highest
                // Position among attributes of the same class.
                lAttribut.Position = LieferePositionNeuesZusätzlicheAttribute(pKontext, lAttribut);

                return lAttribut;
            }
            catch (DatenbankException)
            {
                // Database errors pass through unchanged; any other error is wrapped as
                // FEHLGESCHLAGEN, so callers only see DatenbankException.
                throw;
            }
            catch (Exception lException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.FEHLGESCHLAGEN, lException);
            }
        }

        /// <summary>
        /// Aktualisiert das Attribut
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pEntität">Das Attribut zum Aktualisieren</param>
        /// <param name="pVaterObjekte">Sollen auch die Vater-Objekte aktualisiert werden?</param>
        public static void Aktualisiere(IKontext pKontext, IZusätzlicheAttributDefinition pEntität, bool pVaterObjekte)
        {
            try
            {
                // Values are loaded first so the Aktualisiere below sees the attribute's value
                // set; the same step runs for each parent when pVaterObjekte is true.
                BcAttributWert.Liefere(pKontext, pEntität);
                pEntität.Aktualisiere(pKontext.Speicher);

                if (pVaterObjekte)
                {
                    foreach (IZusätzlicheAttributDefinition lVaterObjekt in pEntität.LiefereVaterObjekteMitZusätzlichenAttributen())
                    {
                        BcAttributWert.Liefere(pKontext, lVaterObjekt);
                        lVaterObjekt.Aktualisiere(pKontext.Speicher);
                    }
                }
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenSpeichern, lException);
            }
        }

        /// <summary>
        /// Aktualisiert das Attribut
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pAttribut">Das Attribut zum Aktualisieren</param>
        public static void Aktualisiere(IKontext pKontext, Attribut pAttribut)
        {
            if (pAttribut == null)
            {
                return;
            }

            // Da wir das Vater-Objekt (Attribut) anfassen, müssen wir alle Kind-Objekte ebenfalls anfassen 
            // (Attribut -> AttributWert -> AttributAuswahlListeElement)
            pKontext.Speicher.Aktualisiere(pAttribut);
            // Vater-Objekt first, then each child collection is touched and then its members; the
            // order follows the chain Attribut -> AttributWert -> AttributAuswahlListeElement.
            pKontext.Speicher.Aktualisiere<Attribut, AttributWert>(pAttribut, x => x.AttributWerte);
            pKontext.Speicher.Aktualisiere(pAttribut.AttributWerte);
            pKontext.Speicher.Aktualisiere<Attribut, AttributAuswahlListeElement>(pAttribut, x => x.AttributAuswahlListeElemente);
            pKontext.Speicher.Aktualisiere(pAttribut.AttributAuswahlListeElemente);
        }

        /// <summary>
        /// Sucht die Tabelle von Attribut nach der Position des letzten Elements und addiert 1.  Ist die Tabelle leer wird 1 zurück gegeben.
        /// </summary>
        /// <param name="pKontext">Der zu verwendende Context</param>
        /// <param name="pAttribut">das zusätzliche Attribut</param>
        /// <returns>Position des letzten Elements + 1</returns>
        public static int LieferePositionNeuesZusätzlicheAttribute(IKontext pKontext, Attribut pAttribut)
        {
            // Null attribute or no class yields 1. Otherwise, with existing positions 1, 2 and 5
            // in the class, the result is 6; with none, 1.
            if (pAttribut == null || pAttribut.KlasseAdapter == null)
            {
                return 1;
            }

            List<Attribut> lAttribute = Liefere(pKontext, pAttribut.KlasseAdapter.Wert, null);

            int lPosition = 1;
            if (lAttribute.Count != 0)
            {
                // The maximum is used, not the count, so gaps left by deleted attributes never
                // lead to a clash.
                lPosition = lAttribute.Max(x => x.Position) + 1;
            }

            return lPosition;
        }

        /// <summary>
        /// Löscht das Attribut
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pZusätzlichesAttribut">Das Attribut</param>
        public static void Lösche(IKontext pKontext, Attribut pZusätzlichesAttribut)
        {
            try
            {
                // Children are touched before the rights check; if the check throws, nothing has
                // been marked or removed yet.
                Aktualisiere(pKontext, pZusätzlichesAttribut);

                BcAttribut lBcAttribut = new BcAttribut(pKontext);
                lBcAttribut.PrüfeRegelnLöschen(pZusätzlichesAttribut);

                // The flag is set before the children are removed, so later steps can tell that
                // this attribute is being deleted.
                pZusätzlichesAttribut._AlsGelöschtMarkiert = true;

                // Selection-list elements and values are deleted before the attribute itself is
                // removed from the Speicher.
                BcAttributAuswahlListeElement.LöscheAlle(pKontext, pZusätzlichesAttribut);
                BcAttributWert.LöscheAlle(pKontext, pZusätzlichesAttribut);
                pKontext.Speicher.Entferne(pZusätzlichesAttribut);
            }
            catch (FreiesFeldException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception lException)
            {
                throw new DatenbankException(DatenbankException.ExDetail.DatenLöschen, lException);
            }
        }

        /// <summary>
        /// Liefert alle Attribute zurück zu einem Attribut-Typ und einem bestimmten Datentyp
        /// </summary>
        public static List<Attribut> Liefere(IKontext pKontext, AttributKlasse.Entität? pEntität, AttributDatentyp.Datentyp? pDatentyp = null)
        {
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;

            // Every criterion left null is not filtered on; with both null, every attribute is
            // returned.
            if (pEntität.HasValue)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.ZusätzlichesAttributEntität, (int)pEntität.Value);
            }

            if (pDatentyp.HasValue)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.ZusätzlichesAttributDatentyp, (int)pDatentyp.Value);
            }

            return Liefere(pKontext, lFilterkriterien);
        }

        /// <summary>
        /// Liefert die Attribut oder null, wenn sie nicht gefunden werden wurde
        /// </summary>
        /// <param name="pKontext">Der Kontext für das Objekt</param>
        /// <param name="pID">Die ID des Attributs</param>
        /// <returns>Das Attribut oder null, wenn sie nicht gefunden werden wurde</returns>
        public static Attribut Liefere(IKontext pKontext, Guid pID)
        {
            return pKontext.Speicher.Liefere<Attribut>(pID);
        }

        /// <summary>
        /// Liefert alle zus. Attribut nach Suchkriterien zurück.
        /// </summary>
        /// <param name="pKontext">Der Kontext für das Objekt</param>
        /// <param name="pFilterkriterien">Die Suchkriterien</param>
        public static List<Attribut> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            // Requires the Speicher to be a SpeicherEF6x; with any other store the cast yields
            // null and the next member access throws.
            return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheZusätzlicheAttribute(pFilterkriterien, null);
        }

        public static List<Attribut> Liefere(IKontext pKontext, Type pTyp, bool? pFlagAnzeigeInListe)
        {
            List<AttributKlasse.Entität> lKlassen = new List<AttributKlasse.Entität>();
            // Types not in the map, or mapped to no classes, yield an empty list.
            if (AttributKlasse.EntitätenMitZusätzlichenAttributen.TryGetValue(pTyp, out lKlassen))
            {
                if (lKlassen.Count > 0)
                {
                    Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
                    // A null flag means no filter, so attributes are returned whether or not they
                    // are shown in lists.
                    if (pFlagAnzeigeInListe.HasValue)
                    {
                        lFilterkriterien.FügeHinzu(FilterkriteriumArt.ZusätzlichesAttributFlagAnzeigeInListe, pFlagAnzeigeInListe.Value);
                    }

                    // Loads every attribute that matches the list flag across all classes, then
                    // keeps only those whose KlasseID is in this type's class list.
                    List<Attribut> lZusAttribute = (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheZusätzlicheAttribute(lFilterkriterien, null);

                    List<Attribut> lRückgabe = new List<Attribut>();

                    foreach (Attribut lZusAttribut in lZusAttribute)
                    {
                        if (lKlassen.Contains((AttributKlasse.Entität)lZusAttribut.KlasseID))
                        {
                            lRückgabe.Add(lZusAttribut);
                        }
                    }

                    return lRückgabe;
                }
            }

            return new List<Attribut>();
        }

        public static List<Attribut> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien, Type pDatentyp)
        {
            AttributKlasse.Entität lKlasse = AttributKlasse.LiefereEntität(pDatentyp);
            // If the user may not read extras for the requested type, the result is empty before
            // any query runs.
            if (!pKontext.AngemeldeterBenutzer.LiefereZugriffsController(lKlasse).LesenZusätze)
            {
                // keine Berechtigung zum Lesen von zus. Attributen.
                return new List<Attribut>();
            }

            List<AttributKlasse.Entität> lKlassen;
            if (!AttributKlasse.EntitätenMitZusätzlichenAttributen.TryGetValue(pDatentyp, out lKlassen))
            {
                return new List<Attribut>();
            }

            if (lKlassen.Count == 0)
            {
                return new List<Attribut>();
            }

            List<Attribut> lAttribute = (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheZusätzlicheAttribute(pFilterkriterien, lKlassen);

            // Prüfungen gegen Berechtigungen
            lAttribute.RemoveAll(x => !pKontext.AngemeldeterBenutzer.LiefereZugriffsController(x.KlasseAdapter.Wert).LesenZusätze);

            return lAttribute;
        }

        public static List<string> LiefereGruppen(IKontext pKontext, AttributKlasse.Entität pEntität, TLanguage.SprachenDB pSprache)
        {
            Filterkriterien lKriterien = Filterkriterien.LeereListe;
            lKriterien.FügeHinzu(FilterkriteriumArt.ZusätzlichesAttributEntität, (int)pEntität);

            List<Attribut> lAttribute = Liefere(pKontext, lKriterien);

            List<string> lRückgabe = new List<string>();
            switch (pSprache)
            {
                case TLanguage.SprachenDB.DeutschProjekt:
                // Arbeitstabelle uses the German group names, the same as Deutsch.
                    // These lists are distinct but not trimmed, so null or blank group names can
                    // appear in the result.
                    lRückgabe = lAttribute.Select(lAttribut => lAttribut.Gruppe_de).Distinct().ToList();
                    break;

                case TLanguage.SprachenDB.English:
                    lRückgabe = lAttribute.Select(lAttribut => lAttribut.Gruppe_en).Distinct().ToList();
                    break;

                case TLanguage.SprachenDB.Francais:
                    lRückgabe = lAttribute.Select(lAttribut => lAttribut.Gruppe_fr).Distinct().ToList();
                    break;

                // Italian always throws; any SprachenDB value not listed leaves the list empty.
                case TLanguage.SprachenDB.Italiano:
                    throw new NotImplementedException();
            }

            // Sorts with the default string comparer, so the order depends on the current culture.
            lRückgabe.Sort();

            return lRückgabe;
        }

        public static List<string> LiefereGruppen(List<Attribut> pZusätzlicheAttribute, TLanguage.SprachenDB pSprache)
        {
            List<string> lRückgabe = new List<string>();
            switch (pSprache)
            {
                case TLanguage.SprachenDB.DeutschProjekt:
                    lRückgabe = pZusätzlicheAttribute.Select(lAttribut => lAttribut.Gruppe_de).Distinct().ToList();
                    break;

                case TLanguage.SprachenDB.English:
                    // English and French fall back to the German group when their own group is
                    // blank. For example, "Kosten" with an empty Gruppe_en yields "Kosten".
                    // Duplicates are dropped before the final sort.
                    string lName = string.Empty;
                    foreach (Attribut lAttribut in pZusätzlicheAttribute)
                    {
                        if (string.IsNullOrWhiteSpace(lAttribut.Gruppe_en))
                        {
                            lName = lAttribut.Gruppe_de;
                        }
                        else
                        {
                            lName = lAttribut.Gruppe_en;
                        }

                        if (!lRückgabe.Contains(lName))
                        {
                            lRückgabe.Add(lName);
                        }
                    }

                    break;

                case TLanguage.SprachenDB.Francais:
                    foreach (Attribut lAttribut in pZusätzlicheAttribute)
                    {
                        if (string.IsNullOrWhiteSpace(lAttribut.Gruppe_fr))
                        {
                            lName = lAttribut.Gruppe_de;
                        }
                        else
                        {
                            lName = lAttribut.Gruppe_fr;
                        }

                        if (!lRückgabe.Contains(lName))
                        {
                            lRückgabe.Add(lName);
                        }
                    }
                    break;

                case TLanguage.SprachenDB.Italiano:
                    throw new NotImplementedException();
            }

            lRückgabe.Sort();

            return lRückgabe;
        }

        /// <summary>
        /// Sortiert eine Liste von Attributen
        /// </summary>
        /// <param name="pAttribute">Die Liste der Attribute</param>
        /// <returns>die sortierte Liste der Attribute</returns>
        public static List<Attribut> Sortiere(List<Attribut> pAttribute)
        {
            return Sortiere(pAttribute, new DefaultComparer());
        }

        /// <summary>
        /// Sortiert eine Liste von Attributen
        /// </summary>
        /// <param name="pAttribute">Die Liste der Attribute</param>
        /// <param name="pComparer">Ein Comparator um zu bestimmen wie sortiert werden soll</param>
        /// <returns>die sortierte Liste der Attribute</returns>
        public static List<Attribut> Sortiere(List<Attribut> pAttribute, IComparer<Attribut> pComparer)
        {
            if (pAttribute == null)
            {
                // A null list yields null, not an empty list.
                return null; // Kann nicht Sortiert werden
            }

            IComparer<Attribut> lComparer;
            // A null comparer falls back to DefaultComparer.
            if (pComparer == null)
            {
                lComparer = new DefaultComparer();
            }
            else
            {
                lComparer = pComparer;
            }

            // Sorts the given list in place and returns the same instance, not a copy.
            pAttribute.Sort(lComparer);

            return pAttribute;
        }

        #region Hook-In

        /// <summary>
        /// Die Hook-In-Methode, die aufgerufen wird, wenn ein Entity-Objekt gespeichert wird.
        /// </summary>
        /// <param name="pObjekt">Das zu speichernde Objekt</param>
        public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
        {
            Attribut lAttribut = pObjekt as Attribut;
            if (lAttribut == null)
            {
                return;
            }

            // The marked elements are copied into a separate list so the loop works on a snapshot
            // and not on the attribute's live collection.
            List<AttributAuswahlListeElement> lAlsGelöschtMarkierteListenElemente =
                lAttribut.AttributAuswahlListeElemente.Where(x => x._AlsGelöschtMarkiert).ToList();
            // Drains one marked selection-list element per pass: first deletes every value whose
            // WertGanzzahl equals that element's ReferenzWert, then deletes the element itself, so
            // no stored value is left pointing at a removed choice.
            while (lAlsGelöschtMarkierteListenElemente.Count > 0)
            {
                // The matching values are also copied out first; each pass deletes the head of the
                // copy and drops it, so the loop ends once every match is gone.
                List<AttributWert> lWerte =
                    lAttribut.AttributWerte.Where(x => x.WertGanzzahl == lAlsGelöschtMarkierteListenElemente[0].ReferenzWert).ToList();
                while (lWerte.Count > 0)
                {
                    BcAttributWert.Lösche(mKontext, lWerte.First());
                    lWerte.RemoveAt(0);
                }

                BcAttributAuswahlListeElement.Lösche(mKontext, lAlsGelöschtMarkierteListenElemente.First());
                lAlsGelöschtMarkierteListenElemente.RemoveAt(0);
            }
        }
        #endregion

        #region Prüfe Regeln
        /// <summary>
        /// Prüft die Regeln für das Speichern.
        /// </summary>
        /// <param name="pObjekt">Das zu überprüfende Objekt.</param>
        public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            Attribut lAttribut = pObjekt as Attribut;
            if (lAttribut == null)
            {
                return;
            }

            // Changes caused by another object skip every rule below, including the name and group
            // checks and the uniqueness check.
            if (lAttribut._ÄnderungDurchAnderesObjektVerursacht)
            {
                // Nur auf die Benutzerinteraktion achten. Wird das Objekt aufgrund von Abhängigkeiten
                // aktualisiert, dann wird nichts geprüft.
                return;
            }

            // Es muss eine Bezeichnung vorhanden sein
            if (string.IsNullOrWhiteSpace(lAttribut.Bezeichnung_de))
            {
                throw new ZusätzlichesAttributException(ZusätzlichesAttributException.ExDetail.BEZEICHNUNG_FEHLT, null);
            }

            // Es muss eine Standardgruppe vorhanden sein
            if (string.IsNullOrWhiteSpace(lAttribut.Gruppe_de))
            {
                throw new ZusätzlichesAttributException(ZusätzlichesAttributException.ExDetail.GRUPPE_FEHLT, null);
            }

            // Prüfe eindeutigkeit
            if (!IstBezeichnungInKlasseEindeutig(mKontext, lAttribut))
            {
                throw new ZusätzlichesAttributException(ZusätzlichesAttributException.ExDetail.BEZ_MEHRFACH, null);
            }

            BcAttributAuswahlListeElement lBcAttributAuswahlListeElement = new BcAttributAuswahlListeElement(mKontext);
            // Each selection-list element is checked with its own rules after the attribute's
            // rules have passed.
            foreach (AttributAuswahlListeElement lElement in lAttribut.AttributAuswahlListeElemente)
            {
                lBcAttributAuswahlListeElement.PrüfeRegelnSpeichern(lElement);
            }
        }

        /// <summary>
        /// Prüft die Regelen für ein zu löschendes Element.
        /// </summary>
        /// <param name="pObjekt">Das zu überprüfende Objekt</param>
        public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
        {
            // Prüft die Berechtigungen für das Löschen
            if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
            {
                throw new FreiesFeldException(FreiesFeldException.ExDetail.KEINE_RECHTE_LÖSCHEN, null);
            }
        }

        /// <summary>
        /// Prüft, ob für ein Attribut die Bezeichnung in der gleichen
        /// Attributklasse schon existiert.
        /// </summary>
        /// <param name="pKontext">Der Kontext</param>
        /// <param name="pAttribut">Das Attribut</param>
        /// <returns>Flag, ob die Bezeichnung eindeutig ist</returns>
        public static bool IstBezeichnungInKlasseEindeutig(IKontext pKontext, Attribut pAttribut)
        {
            // An empty name counts as unique here; the missing name is rejected separately in
            // PrüfeRegelnSpeichern.
            if (pAttribut == null || string.IsNullOrEmpty(pAttribut.Bezeichnung_de))
            {
                return true;
            }

            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            // KlasseAdapter is used without a null check, so a non-empty name needs a class set.
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.ZusätzlichesAttributEntität, (int)pAttribut.KlasseAdapter.Wert);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.ZusätlichesAttributBezeichnung_de, pAttribut.Bezeichnung_de);

            // Falls das Attribut schon in der DB vorhanden ist, dann das eigene Attribut beim Suchen ausschließen.
            if (!pKontext.Speicher.IstNeu(pAttribut))
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.ZusätzlichesAttribut, pAttribut.AttributID);
            }

            // Suche die Gegenstücke mit der gleichen Attributklasse und der gleichen Bezeichnung
            return (Liefere(pKontext, lFilterkriterien).Count == 0);
        }

        /// <summary>
        /// Prüft, ob ein vorhandenes Attribut in der Attributkategorie
        /// geändert werden darf.  Ist ein Attribut schon in Verwendung
        /// (d.h. ein Attributwertobjekt ist vorhanden) dann darf die
        /// Attributkategorie nicht mehr verändert werden.
        /// </summary>
        /// <param name="pAttribut">Das vorhandene Attribut</param>
        /// <returns>true, falls es verändert werden darf</returns>
        public static bool DarfVerwendungGeändertWerden(Attribut pAttribut)
        {
            // The whole value collection is loaded just to count it. Any existing value blocks the
            // change.
            List<AttributWert> lAttributwerte = pAttribut.AttributWerte.ToList();
            return (lAttributwerte.Count == 0);
        }

        /// <summary>
        /// Prüft, ob ein vorhandenes Attribut im Datentyp geändert werden
        /// darf. Ist ein Attribut schon in Verwendung
        /// (d.h. ein Attributwertobjekt ist vorhanden) dann darf der
        /// Datentyp nicht mehr verändert werden.
        /// </summary>
        /// <param name="pAttribut">Das vorhandene Attribut</param>
        /// <returns>true, falls es verändert werden darf</returns>
        public static bool DarfDatentypGeändertWerden(Attribut pAttribut)
        {
            // Same rule as DarfVerwendungGeändertWerden: once any value exists, the data type is
            // locked.
            List<AttributWert> lAttributwerte = pAttribut.AttributWerte.ToList();
            return (lAttributwerte.Count == 0);
        }
        #endregion

        #region DefaultComparer
        /// <summary>
        /// Sortiert zuerst nach Klasse, dann nach Gruppe, dann nach Position und letztendlich nach Attributtyp.
        /// </summary>
        public class DefaultComparer : IComparer<Attribut>
        {
            /// <summary>
            /// Order is KlasseID, then Gruppe, then Position, then Datentyp. For example, two
            /// attributes in the same class and group at positions 2 and 1 sort as 1, 2.
            /// </summary>
            public int Compare(Attribut x, Attribut y)
            {
                int lErgebnis = x.KlasseID.CompareTo(y.KlasseID);

                if (lErgebnis == 0)
                {
                    // Compares Gruppe, not one of the language-specific group fields. CompareTo is
                    // called on x's value, so a null group on x throws.
                    lErgebnis = x.Gruppe.CompareTo(y.Gruppe);

                    if (lErgebnis == 0)
                    {
                        lErgebnis = x.Position.CompareTo(y.Position);

                        if (lErgebnis == 0)
                        {
                            lErgebnis = x.Datentyp.CompareTo(y.Datentyp);
                        }
                    }
                }

                return lErgebnis;
            }
        }
        #endregion
    }
}
