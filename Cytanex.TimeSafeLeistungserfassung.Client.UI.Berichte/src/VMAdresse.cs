/*
 * VMAdresse is the shared base of imported organisations and contacts: it holds the record's
 * status, message and import action, its common address fields and its free-field values keyed by
 * attribute ID. Validiere checks each free-field value against its attribute's data type, and the
 * subclasses then add their own checks before they look for a database match and set Aktion.
 * During import, ÜbernehmeDatenFreieFelder and WertÜbernehmen decide value by value what is
 * written, reading the static AdressImport flags that Importiere sets before the first record. The
 * static helpers trim, lower-case, truncate and parse the loosely typed object values, and the
 * subclasses and AdressImport use them for matching and duplicate checks.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
  public partial class AdressImport {
    /// <summary>
    /// Base - VM - Adresse class
    /// </summary>
    public abstract class VMAdresse {    // Gemeinsamkeiten von Kontakten und Organisationen
      #region Eigenschaften

      public VMAdresse() {
      }

      /// <summary>
      /// Returns every free-definable attribute the database holds for the subclass's entity.
      /// LiefereZustäzlicheAttribute looks up this record's free-field keys in that list.
      /// </summary>
      protected abstract List<Attribut> LiefereZusätzlicheAttributeDB(IKontext pKontext);

      /// <summary>
      /// Type of adress (contact or organization)
      /// </summary>
      public abstract AdressTyp Typ { get; }

      public enum AdressTyp {
        Organisation = 1,
        Kontakt = 2
      }
      #endregion

      #region Methoden
      /// <summary>
      /// Says how LiefereListenElement identifies a choice-list element.
      /// LiefereAuswahlwertDefinition picks it from the runtime type of the imported value.
      /// </summary>
      private enum AuswahlwertDefinition {
        GuidID = 1,
        Referenz = 2,
        Text = 3,
        Unbekannt = 4
      }

      #region Freie Felder
      /// <summary>
      /// Free-field values of this record, keyed by attribute ID and filled through the Guid
      /// indexer of the subclasses. Validiere and ÜbernehmeDatenFreieFelder read it with the
      /// dictionary indexer, so each record needs an entry for every attribute in the list they
      /// receive, or a KeyNotFoundException is thrown.
      /// </summary>
      protected IDictionary<Guid, object> mFreieFeldWerte = new Dictionary<Guid, object>();

      /// <summary>
      /// Resolves this record's free-field keys to the database attributes with the same ID, in the
      /// dictionary's key order. A key with no matching attribute is reported in an info message
      /// and left out, so the result can be shorter than the key count. AdressImport calls this on
      /// the first record of each list only and uses the result for every record.
      /// </summary>
      public List<Attribut> LiefereZustäzlicheAttribute(IKontext pKontext) {
        List<Attribut> lZusätzlicheAttribute = new List<Attribut>();
        List<Attribut> lZusätzlicheAttributeDB = LiefereZusätzlicheAttributeDB(pKontext);

        foreach (Guid lSchlüssel in mFreieFeldWerte.Keys) {
          Attribut lAttribut = lZusätzlicheAttributeDB.FirstOrDefault(x => x.AttributID == lSchlüssel);
          if (lAttribut == null) {
            Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(string.Format("Es konnte kein frei definierbares Feld mit dem Schlüssel '{0}' gefunden werden!", lSchlüssel));
            continue;
          }
          lZusätzlicheAttribute.Add(lAttribut);
        }
        return lZusätzlicheAttribute;
      }

      /// <summary>
      /// Decides whether one imported value may replace the target value, using the static flags of
      /// AdressImport that Importiere sets, so they apply to every record of the run. With
      /// NurDefinierteWerteÜbernehmen, an imported null or blank value is skipped. With
      /// NurUndefinierteWerteÜberschreiben, a target that already holds a non-blank value is kept.
      /// Example with both flags set: import "Bern" against target "Zürich" gives false, and
      /// against a null target gives true. With neither flag every value passes, so a blank import
      /// overwrites the target with the caller's fallback.
      /// </summary>
      protected bool WertÜbernehmen(object pWertFremdsystem, object pWertZielSytem) {
        if (NurDefinierteWerteÜbernehmen && !IstWertDefiniert(pWertFremdsystem)) {
          return false;
        }
        if (NurUndefinierteWerteÜberschreiben) {
          if (IstWertDefiniert(pWertZielSytem)) {
            return false;
          }
        }
        return true;
      }

      /// <summary>
      /// Writes the free-field values into the attribute values of the database entity, one
      /// attribute at a time. A stored value is left alone when NurUndefinierteWerteÜberschreiben
      /// is set. A defined value creates the attribute value if none exists and is written to the
      /// column for the attribute's data type; a value that cannot be parsed or matched to a list
      /// element skips to the next attribute. Otherwise a stored value is marked as deleted.
      /// </summary>
      protected void ÜbernehmeDatenFreieFelder(IKontext pKontext, IZusätzlicheAttributDefinition pAdresseDB, List<Attribut> pZusätzlicheAttribute) {
        foreach (Attribut lAttribut in pZusätzlicheAttribute) {
          AttributWert lAttributWert = pAdresseDB.LiefereAttributWert(lAttribut.AttributID);
          bool lWertExistiert = lAttributWert.AttributWertID != Guid.Empty;
          if (lWertExistiert && NurUndefinierteWerteÜberschreiben) {
            continue;
          }
          object lWertFremdSystem = mFreieFeldWerte[lAttribut.AttributID];
          bool lÜbernehmen = true;
          //Spezialfall: TrueFalse - NULL wird befehlsgemäss importiert
          if (lAttribut.DatentypAdapter.Wert == AttributDatentyp.Datentyp.JaNein) {
            // With default false, LiefereJaNeinWert turns null, false, "0", "nein" and unreadable
            // text into false. Those values go to the deletion branch instead of being written, so
            // a yes/no attribute is only ever stored as true. Example: "1" is written as true,
            // while "nein" removes a stored value.
            if (!LiefereJaNeinWert(lWertFremdSystem, false)) {
              lÜbernehmen = false;
            }
          }
          if (IstWertDefiniert(lWertFremdSystem) && lÜbernehmen) {
            // The trimmed text is what the numeric and date parses below and the text columns use.
            string lLängenTest = LiefereStringWert(lWertFremdSystem);

            // The attribute is loaded again through pKontext, and the new value is created for the
            // database entity in that same context.
            if (!lWertExistiert) {
              //  Attributwert erzeugen
              Attribut lAttributDB = Server.DomainLayer.Geschäftslogik.BcAttribut.Liefere(pKontext, lAttribut.AttributID);

              lAttributWert = BcAttributWert.Erzeuge(pKontext, lAttributDB, pAdresseDB);
            }

            //  Werte schreiben
            switch (lAttribut.DatentypAdapter.Wert) {
              case AttributDatentyp.Datentyp.Auswahlliste:
                AttributAuswahlListeElement lListeElement = LiefereListenElement(lWertFremdSystem, lAttribut.AttributAuswahlListeElemente.ToList());
                // With no matching element, the attribute is skipped without writing a value.
                if (lListeElement == null) { continue; }
                lAttributWert.WertGanzzahl = lListeElement.ReferenzWert;
                break;
              case AttributDatentyp.Datentyp.Ganzzahl:
                // int.TryParse runs on the trimmed text. "12" is stored, while "12.5" skips the
                // attribute.
                if (!int.TryParse(lLängenTest, out int liLänge)) { continue; }
                lAttributWert.WertGanzzahl = liLänge;
                break;
              case AttributDatentyp.Datentyp.Datum:
                // DateTime.TryParse follows the current culture, so the date formats it accepts
                // depend on the machine's settings.
                if (!DateTime.TryParse(lLängenTest, out DateTime ldLänge)) { continue; }
                lAttributWert.WertDatum = ldLänge;
                break;
              case AttributDatentyp.Datentyp.Dezimalzahl:
                if (!decimal.TryParse(lLängenTest, out decimal lcLänge)) { continue; }
                lAttributWert.WertDezimalzahl = lcLänge;
                break;
              case AttributDatentyp.Datentyp.JaNein:
                // Only true reaches this case, because of the yes/no check above.
                lAttributWert.WertJaNein = true;
                break;
              case AttributDatentyp.Datentyp.Zeichen:
              case AttributDatentyp.Datentyp.Text:
              case AttributDatentyp.Datentyp.Memo:
                // The three text types take the trimmed string here without a length limit.
                lAttributWert.WertZeichen = lLängenTest;
                break;
            }
          }
          else if (lAttributWert.AttributWertID != Guid.Empty && (!NurDefinierteWerteÜbernehmen || IstWertDefiniert(lWertFremdSystem))) {
            //  bestehenden Wert löschen
            lAttributWert._AlsGelöschtMarkiert = true;
            // An undefined source value deletes an existing target value, unless
            // NurUndefinierteWerteÜberschreiben caused an earlier skip or NurDefinierteWerteÜbernehmen is set.
            pKontext.Speicher.MarkiereAlsVerändert(lAttributWert);
          }
        }
      }

      /// <summary>
      /// Chooses the matching strategy from the boxed runtime type. A long, double, DateTime or
      /// null gives Unbekannt, so such a value never matches a list element.
      /// </summary>
      private AuswahlwertDefinition LiefereAuswahlwertDefinition(object pWert) {
        if (pWert is Guid) {
          return AuswahlwertDefinition.GuidID;
        }
        if (pWert is int) {
          //-->Ganzzahl
          return AuswahlwertDefinition.Referenz;
        }
        if (pWert is string) {
          //-->Zeichen oder Text
          return AuswahlwertDefinition.Text;
        }
        //-->noch nicht unterstütze Datentypen NULL, Date, Datetime, Double, Single, Decimal, ...
        return AuswahlwertDefinition.Unbekannt;
      }

      private AttributAuswahlListeElement LiefereListenElement(object pWert, IList<AttributAuswahlListeElement> pListenElemente) {
        AttributAuswahlListeElement liElement = null;

        string lWertAlsString = LiefereStringWert(pWert);

        switch (LiefereAuswahlwertDefinition(pWert)) {
          case AuswahlwertDefinition.GuidID:
            // The value is already a Guid, so the string round trip yields the same Guid.
            Guid lListeElementID = Guid.Parse(lWertAlsString);
            liElement = pListenElemente.FirstOrDefault(x => x.AttributAuswahlListeElementID == lListeElementID);
            break;
          case AuswahlwertDefinition.Referenz:
            //  nur die Referenz hat eine Referenz in den Importdaten
            int lListeReferenz = int.Parse(lWertAlsString);
            liElement = pListenElemente.FirstOrDefault(x => x.ReferenzWert == lListeReferenz);
            break;
          case AuswahlwertDefinition.Text:
            //  im Falle eines String kann man vom Wert auf die AnzeigeText schliessen
            liElement = pListenElemente.FirstOrDefault(x => WandleInKleinbuchstaben(x.AnzeigeWert) == WandleInKleinbuchstaben(lWertAlsString));
            break;
          case AuswahlwertDefinition.Unbekannt:
            break;
        }

        // Null when nothing matches or the type is Unbekannt. Validiere turns null into Fehler,
        // and the import skips the attribute.
        return liElement;
      }
      #endregion

      #region Validieren
      /// <summary>
      /// Validiert die Daten
      /// </summary>
      public virtual void Validiere(List<Attribut> pZusätzlicheAttribute) {
        // Resetting to OK also empties Infomeldung, so a repeated validation starts clean. The
        // subclasses' checks build on this status.
        ÄndereStatus(DatensatzStatus.OK);

        #region VM - Adresse
        #region Freie Felder
        // Only the attributes in the given list are checked, and undefined values are allowed. The
        // first failing attribute sets Fehler and ends the check, so later attributes are not
        // reported.
        foreach (Attribut lAttribut in pZusätzlicheAttribute) {
          object lWertFremdsystem = mFreieFeldWerte[lAttribut.AttributID];
          if (!IstWertDefiniert(lWertFremdsystem)) {
            continue;
          }
          // Every check below runs on the same trimmed text that ÜbernehmeDatenFreieFelder parses,
          // so a value that passes here parses again at import.
          string lLängenTest = LiefereStringWert(lWertFremdsystem);

          //  Werte prüfen
          switch (lAttribut.DatentypAdapter.Wert) {
            case AttributDatentyp.Datentyp.Zeichen:
            case AttributDatentyp.Datentyp.Text:
            case AttributDatentyp.Datentyp.Memo:
              //  nichts zu prüfen
              break;
            case AttributDatentyp.Datentyp.Auswahlliste:
              AttributAuswahlListeElement lListeElement = LiefereListenElement(lWertFremdsystem, lAttribut.AttributAuswahlListeElemente.ToList());
              if (lListeElement == null) {
                ÄndereStatus(DatensatzStatus.Fehler, string.Format("Das Listenelement zum Wert '{0}' konnte nicht bestimmt werden!", lWertFremdsystem));
                return;
              }
              break;
            case AttributDatentyp.Datentyp.Ganzzahl:
              if (!int.TryParse(lLängenTest, out int liLänge)) {
                ÄndereStatus(DatensatzStatus.Fehler, string.Format("Der Wert '{0}' konnte nicht in eine Zahl umgewandelt werden!", lWertFremdsystem));
                return;
              }
              break;
            case AttributDatentyp.Datentyp.Datum:
              if (!DateTime.TryParse(lLängenTest, out DateTime ldLänge)) {
                ÄndereStatus(DatensatzStatus.Fehler, string.Format("Der Wert '{0}' konnte nicht in ein Datum umgewandelt werden!", lWertFremdsystem));
                return;
              }
              break;
            case AttributDatentyp.Datentyp.Dezimalzahl:
              if (!decimal.TryParse(lLängenTest, out decimal lcLänge)) {
                ÄndereStatus(DatensatzStatus.Fehler, string.Format("Der Wert '{0}' konnte nicht in eine Dezimalzahl umgewandelt werden!", lWertFremdsystem));
                return;
              }
              break;
            case AttributDatentyp.Datentyp.JaNein:
              // bool.TryParse accepts "true" and "false" in any case. Any other value must parse
              // as the integer 0 or 1. Example: "2" or "x" marks the record as Fehler.
              if (!bool.TryParse(lLängenTest, out bool lVal)) {
                //  TryParse gelingt nicht mit Strings '0' und '1'
                int? liValue = LiefereGanzZahlWert(lWertFremdsystem);
                if (liValue == null || (liValue != 0 && liValue != 1)) {
                  ÄndereStatus(DatensatzStatus.Fehler, string.Format("Der Wert '{0}' konnte nicht in einen Ja/Nein Wert umgewandelt werden!", lWertFremdsystem));
                  return;
                }
              }
              break;
          }
        }
        #endregion

        #endregion
      }
      #endregion

      #region Status und Fehler

      /// <summary>
      /// Ändert den Status
      /// </summary>
      /// <param name="pDatensatzStatus"></param>
      public void ÄndereStatus(DatensatzStatus pDatensatzStatus) {
        ÄndereStatus(pDatensatzStatus, string.Empty, null);
      }
      public void ÄndereStatus(DatensatzStatus pDatensatzStatus, string pInfomeldung) {
        ÄndereStatus(pDatensatzStatus, pInfomeldung, null);
      }
      public void ÄndereStatus(DatensatzStatus pDatensatzStatus, Exception pException) {
        ÄndereStatus(pDatensatzStatus, string.Empty, pException);
      }

      /// <summary>
      /// Ändert den Status
      /// </summary>
      /// <param name="pDatensatzStatus"></param>
      public void ÄndereStatus(DatensatzStatus pDatensatzStatus, string pInfomeldung, Exception pException) {
        // Each call replaces Infomeldung, so an earlier message is lost unless the caller appends
        // to it. Only Fehler goes beyond status and message: it sets Aktion to KeinImport, so
        // Importiere filters the record out, and it adds the exception's message after the given
        // text.
        Infomeldung = pInfomeldung;
        Status = pDatensatzStatus;
        switch (pDatensatzStatus) {
          case DatensatzStatus.OK: { break; }
          case DatensatzStatus.OKmitInfo: { break; }
          case DatensatzStatus.Fehler: {
              Aktion = ImportAktion.KeinImport;
              if (pException != null) {
                Infomeldung += string.Format("Der folgende Fehler ist aufgetreten:\r\n\r\n{0}", pException.Message);
              }
              break;
            }
          case DatensatzStatus.Importiert: { break; }
          case DatensatzStatus.MöglichesDuplikat: { break; }
        }
      }
      #endregion

      /// <summary>
      /// Teilt die mehrzeilige Adresse in die beiden Felder (Zeile 1 und 2 auf)
      /// </summary>
      /// <param name="pOrganisationen"></param>
      public static void TeileMehrzeiligeAdresseAuf(List<VMOrganisation> pOrganisationen) {
        foreach (VMOrganisation lOrg in pOrganisationen) {
          TeileMehrzeiligeAdresseAuf(lOrg);
        }
      }

      /// <summary>
      /// Teilt die mehrzeilige Adresse in die beiden Felder (Zeile 1 und 2 auf)
      /// </summary>
      /// <param name="pKontakte"></param>
      public static void TeileMehrzeiligeAdresseAuf(List<VMKontakte> pKontakte) {
        foreach (VMKontakte lKontakt in pKontakte) {
          TeileMehrzeiligeAdresseAuf(lKontakt);
        }
      }

      /// <summary>
      /// Teilt die mehrzeilige Adresse in die beiden Felder (Zeile 1 und 2 auf)
      /// </summary>
      /// <param name="pAdresse"></param>
      public static void TeileMehrzeiligeAdresseAuf(VMAdresse pAdresse) {
        // Splits only when Adresse2 is still undefined, so an explicit second line is never
        // overwritten. Adresse2 is built first because it needs the untruncated Adresse1. Example:
        // an Adresse1 of "Bahnhofstr. 5", a line break, then "Postfach 12" becomes Adresse1
        // "Bahnhofstr. 5" and Adresse2 "Postfach 12".
        if (pAdresse != null && !IstWertDefiniert(pAdresse.Adresse2)) {
          pAdresse.Adresse2 = BildeAdresse2(pAdresse.Adresse1, pAdresse.Adresse2);
          pAdresse.Adresse1 = BildeAdresse1(pAdresse.Adresse1);
        }
      }

      /// <summary>
      /// Looks for the platform line break first and falls back to a bare "\n". Only the first
      /// break counts, and the text before it is returned; without a break, or when undefined, the
      /// value is returned unchanged.
      /// </summary>
      private static object BildeAdresse1(object pAdresse1) {
        if (IstWertDefiniert(pAdresse1)) {
          string lAdr1 = pAdresse1.ToString();
          int liStrPos = lAdr1.IndexOf(Environment.NewLine);

          if (liStrPos == -1) {
            // Check linux
            liStrPos = lAdr1.IndexOf("\n");
          }
          if (liStrPos == -1) {
            //kein Zeilenumbruch vorhanden, also einzeilige Adresse
            return pAdresse1;
          }
          else {
            return lAdr1.Substring(0, liStrPos);
          }
        }
        return pAdresse1;
      }

      /// <summary>
      /// Returns the text after the first line break, skipping the break's own length (the platform
      /// NewLine or one character for "\n"), so any further lines stay together in Adresse2. With
      /// no break or an undefined Adresse1, the existing Adresse2 is returned.
      /// </summary>
      private static object BildeAdresse2(object pAdresse1, object pAdresse2) {
        if (IstWertDefiniert(pAdresse1)) {
          string lAdr1 = pAdresse1.ToString();
          int liStrPos = lAdr1.IndexOf(Environment.NewLine);
          int liStrLen = Environment.NewLine.Length;

          if (liStrPos == -1) {
            // Check linux
            liStrPos = lAdr1.IndexOf("\n");
            liStrLen = "\n".Length;
          }
          if (liStrPos == -1) {
            //kein Zeilenumbruch vorhanden, also einzeilige Adresse
            return pAdresse2;
          }
          else {
            return lAdr1.Substring(liStrPos + liStrLen);
          }
        }
        return pAdresse2;
      }

      /// <summary>
      /// Prüft, ob pEmail eine gültige Emailadresse ist
      /// </summary>
      /// <param name="pEmail"></param>
      /// <returns></returns>
      public static bool IstGültigeEmail(string pEmail) {
        // MailAddress throws for null, empty or malformed input, which becomes false here. The
        // display-name form "Name <address>" also parses, so it counts as valid.
        try {
          System.Net.Mail.MailAddress m = new System.Net.Mail.MailAddress(pEmail);
          return true;
        } catch {
          return false;
        }
      }

      /// <summary>
      /// Gibt an, ob der Wert verwendet werden sollte, oder nicht (ersetzt Nothing)
      /// </summary>
      /// <param name="pWert"></param>
      /// <returns></returns>
      public static bool IstWertDefiniert(object pWert) {
        // A value counts as defined when its text form is neither empty nor whitespace. Example: "
        // " is undefined, while 0 and false are defined because their texts are "0" and "False".
        if (pWert == null) {
          return false;
        }
        return !string.IsNullOrWhiteSpace(pWert.ToString());
      }

      /// <summary>
      /// Prüft das Feld auf die maximale Länge
      /// </summary>
      /// <param name="pWert"></param>
      /// <param name="pMaximaleLänge"></param>
      /// <param name="pStatusFallsZuLang"></param>
      /// <param name="pFeldName"></param>
      /// <remarks>Fügt fehlenden Status und fehlende Fehlermeldung hinzu</remarks>
      protected void PrüfeFeldLänge(object pWert, int? pMaximaleLänge, DatensatzStatus pStatusFallsZuLang, string pFeldName) {
        // Writes Status directly instead of calling ÄndereStatus, so Aktion and earlier messages
        // stay. Each overlong field appends its own line to Infomeldung, and a null maximum skips
        // the check.
        if (pMaximaleLänge != null && IstStringWertLängerAlsErlaubt(pWert, pMaximaleLänge.Value)) {
          Status = pStatusFallsZuLang;
          Infomeldung += BildeMeldungZuLangesFeld(pFeldName, pMaximaleLänge.Value) + Environment.NewLine;
        }
      }

      /// <summary>
      /// Gibt an, ob ein String länger als erlaubt ist.
      /// </summary>
      /// <param name="pWert"></param>
      /// <param name="pMaximaleLänge"></param>
      /// <returns></returns>
      protected bool IstStringWertLängerAlsErlaubt(object pWert, int pMaximaleLänge) {
        // Length is measured after trimming, and a maximum of zero or less never counts as too
        // long. Example: " Zürich " against 6 is not too long.
        return IstWertDefiniert(pWert) && pMaximaleLänge > 0 && LiefereStringWert(pWert).Length > pMaximaleLänge;
      }

      /// <summary>
      /// Liefert die Meldung bei einem zu langen Feld
      /// </summary>
      /// <param name="pFeldName"></param>
      /// <param name="pMaximaleLänge"></param>
      /// <returns></returns>
      protected string BildeMeldungZuLangesFeld(string pFeldName, int pMaximaleLänge) {
        return string.Format("Das Feld '{0}' ist länger als die maximal erlaubten '{1}' Zeichen und wird abgeschnitten!", pFeldName, pMaximaleLänge);
      }
      /// <summary>
      /// Gibt den String als Wert zurück (Trimmed)
      /// </summary>
      /// <param name="pWert"></param>
      /// <returns></returns>
      protected static string LiefereStringWert(object pWert) {
        // Null stays null. Any other value becomes trimmed text, so matching and parsing ignore
        // surrounding blanks.
        if (pWert == null)
          return null;
        return pWert.ToString().Trim();
      }

      /// <summary>
      /// Konvertiert Textfeld in Kleinbuchstaben
      /// </summary>
      /// <param name="pWert"></param>
      /// <returns></returns>
      public static string WandleInKleinbuchstaben(object pWert) {
        // Null stays null, so two missing values compare equal in the callers' == tests. ToLower
        // uses the current culture.
        string lString = LiefereStringWert(pWert);
        if (lString == null) {
          return null;
        } else {
          return lString.ToLower();
        }
      }

      /// <summary>
      /// Gibt den String als Wert zurück (Trimmed)
      /// </summary>
      /// <param name="pWert">Der Wert</param>
      /// <param name="pMaximaleLänge">Die maximale Länge des Werts</param>
      /// <param name="pWertFallsUndefiniert">Der Wert, falls der Wert nicht definiert ist</param>
      /// <returns></returns>
      protected string LiefereStringWert(object pWert, int? pMaximaleLänge, string pWertFallsUndefiniert) {
        // An undefined value gives the caller's fallback. A defined value is trimmed and then cut
        // to the maximum. Example: a 12-character name with maximum 10 keeps its first 10
        // characters, and a null maximum keeps the full text.
        if (IstWertDefiniert(pWert)) {
          //
          // Beachtet die maximale Zeichenlänge
          //
          string lResult = LiefereStringWert(pWert);
          if (pMaximaleLänge != null && lResult.Length > pMaximaleLänge.Value) {
            return lResult.Substring(0, pMaximaleLänge.Value);
          } else {
            return lResult;
          }
        }
        else {
          return pWertFallsUndefiniert;
        }
      }

      /// <summary>
      /// Gibt den Ganzzahlen-Wert als Wert zurück
      /// </summary>
      /// <param name="pWert"></param>
      /// <param name="pStandardWert"></param>
      /// <returns></returns>
      protected int? LiefereGanzZahlWert(object pWert, int? pStandardWert = null) {
        // Null, blank or non-integer text gives pStandardWert. Example: " 42 " gives 42, while
        // "4.2" gives the default.
        if (IstWertDefiniert(pWert)) {
          if (int.TryParse(LiefereStringWert(pWert), out int liWert)) {
            return liWert;
          }
          else {
            return pStandardWert;
          }
        }
        else {
          return pStandardWert;
        }
      }

      /// <summary>
      /// Gibt den Datum - Wert als Wert zurück
      /// </summary>
      /// <param name="pWert"></param>
      /// <param name="pStandardWert"></param>
      /// <returns></returns>
      protected DateTime? LiefereDatumsWert(object pWert, DateTime? pStandardWert = null) {
        // Follows the same pattern as LiefereGanzZahlWert, using DateTime.TryParse in the current
        // culture. Unparsable text yields pStandardWert.
        if (IstWertDefiniert(pWert)) {
          if (DateTime.TryParse(LiefereStringWert(pWert), out DateTime ldWert)) {
            return ldWert;
          }
          else {
            return pStandardWert;
          }
        }
        else {
          return pStandardWert;
        }
      }

      /// <summary>
      /// Accepts a boxed bool, any text bool.TryParse reads, and "0", "1", "ja" and "nein" in any
      /// case. Everything else, including null and blank text, gives pStandardWert.
      /// </summary>
      protected bool LiefereJaNeinWert(object pWert, bool pStandardWert) {
        if (pWert == null) {
          return pStandardWert;
        }
        if (pWert is bool) {
          return (bool)pWert;
        }
        string lWert = pWert.ToString();
        if (bool.TryParse(lWert, out bool lBoolWert)) {
          return lBoolWert;
        }

        switch (lWert.ToLower()) {
          case "0":
            return false;
          case "1":
            return true;
          case "ja":
            return true;
          case "nein":
            return false;
        }
        return pStandardWert;
      }

      /// <summary>
      /// Liefert das Icon zum Import - Status (Hilfsfunktionen)
      /// </summary>
      /// <param name="pDatensatzStatus"></param>
      public static Image LiefereBild(DatensatzStatus pDatensatzStatus) {
        // Maps each status to its icon, with OKmitInfo and MöglichesDuplikat sharing one. A value
        // outside the enum, such as the 0 a new record's Status starts with, throws.
        switch (pDatensatzStatus) {
          case DatensatzStatus.OK: return Resources.ok_16;
          case DatensatzStatus.OKmitInfo: return Resources.info_16;
          case DatensatzStatus.Fehler: return Resources.löschen_16;
          case DatensatzStatus.Importiert: return Resources.datenbanksichern_16;
          case DatensatzStatus.MöglichesDuplikat: return Resources.info_16;
          default:
            throw new NotImplementedException(string.Format("Der Status '{0}' wird nicht unterstützt!", pDatensatzStatus));
        }
      }

      #endregion

      #region Zustände
      /// <summary>
      /// Gibt/setzt die Adresse 1
      /// </summary>
      public object Adresse1 { get; set; }

      /// <summary>
      /// Gibt/setzt die Adresse 2
      /// </summary>
      public object Adresse2 { get; set; }

      /// <summary>
      /// Gibt/setzt die PLZ
      /// </summary>
      public object PLZ { get; set; }

      /// <summary>
      /// Gibt/setzt den Ort
      /// </summary>
      public object Ort { get; set; }

      /// <summary>
      /// Gibt/setzt das Land
      /// </summary>
      public object Land { get; set; }

      /// <summary>
      /// Die ID des Datensatzes in der Zieldatenbank
      /// </summary>
      /// <value></value>
      /// <returns></returns>
      public int? DatenbankID { get; set; }

      /// <summary>
      /// Der Datensatz Status
      /// </summary>
      /// <value></value>
      /// <returns></returns>
      public DatensatzStatus Status { get; private set; }

      /// <summary>
      /// Throws like LiefereStatusAlsText while Status is still 0, that is, before Validiere's
      /// first ÄndereStatus call.
      /// </summary>
      public string StatusAlsText => LiefereStatusAlsText(Status);

      /// <summary>
      /// Liefert den Datensatz Status als Text
      /// </summary>
      /// <value></value>
      /// <returns></returns>
      public static string LiefereStatusAlsText(DatensatzStatus pStatus) {
        switch (pStatus) {
          case DatensatzStatus.OK: return "OK";
          case DatensatzStatus.OKmitInfo: return "OK mit Information";
          case DatensatzStatus.Fehler: return "Fehler";
          case DatensatzStatus.Importiert: return "Importiert";
          case DatensatzStatus.MöglichesDuplikat: return "Mögliches Duplikat";
          default:
            throw new NotSupportedException(String.Format("Der Status '{0}' wird nicht unterstützt!", pStatus));
        }
      }

      /// <summary>
      /// Die Information zum Datensatz Status
      /// </summary>
      /// <value></value>
      /// <returns></returns>
      public string Infomeldung { get; private set; }

      /// <summary>
      /// Die auszuführende Import - Aktion
      /// </summary>
      /// <value></value>
      /// <returns></returns>
      public ImportAktion Aktion { get; set; }

      /// <summary>
      /// Aktion starts as 0, which is no member of ImportAktion, so this throws until Suche or a
      /// Fehler status sets it.
      /// </summary>
      public string AktionAlsText {
        get {
          switch (Aktion) {
            case ImportAktion.Neu: return "Neu";
            case ImportAktion.Ersetzen: return "Ersetzen";
            case ImportAktion.KeinImport: return "Nicht importieren";
            default:
              throw new NotSupportedException(string.Format("Die Aktion '{0}' wird nicht unterstützt!", Aktion));
          }
        }
      }

      #endregion
    }
  }
}
