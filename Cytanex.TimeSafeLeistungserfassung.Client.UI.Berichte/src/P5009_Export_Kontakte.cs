/*
 * Exports every contact to a semicolon-separated CSV file in the temp folder and then opens that
 * file with the program the system links to it. ErzeugeDecorator has to run first, because it
 * stores the decorator whose context supplies the logged-in user, the contacts and the attribute
 * definitions, and Initialisiere checks that it did. ZeigeAnMitFilter loads the contacts, sorts
 * them by full name and picks the file name. It then hands the list to ExportiereCSV, which writes
 * one header row of fixed columns plus one column per contact attribute, followed by one row per
 * contact. The report's flags declare no preview, no Excel export and no layout import or export.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  public class P5009_Export_Kontakte : IBericht
  {
    #region Fields (1)

    /// <summary>
    /// Set only by ErzeugeDecorator and null until then; every member that reads Kontext depends on
    /// it.
    /// </summary>
    private BerichtDecorator mDecorator;

    #endregion Fields

    #region Constructors (1)

    public P5009_Export_Kontakte()
    {
    }

    #endregion Constructors

    #region Properties (14)

    public IList DatenQuelle
    {
      get { throw new NotImplementedException(); }
      set { throw new NotImplementedException(); }
    }

    public IBerichtDecorator Decorator
    {
      get { return mDecorator; }
    }

    public bool ExcelExportIstMöglich
    {
      get { return false; }
    }

    public bool HatBenutzerGenügendRechte
    {
      // Reads the address access right through mDecorator, so ErzeugeDecorator must have been
      // called before this property is asked.
      get { return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffAdressen.Lesen; }
    }

    public bool IstFürProgammVarianteVerfügbar
    {
      get { return true; }
    }

    public bool IstHauptbericht
    {
      get { return true; }
    }

    public bool IstIndividuell
    {
      get { return true; }
    }

    public bool IstVorschauVerfügbar
    {
      get { return false; }
    }

    public bool LayoutImportExportMöglich
    {
      get { return false; }
    }

    public Type DatenquelleTyp
    {
      get { return typeof(TContact); }
    }

    public Type DatenquelleTypBasis
    {
      get { return DatenquelleTyp; }
    }

    /// <summary>
    /// Liefert das große Symbol des Berichts.
    /// </summary>
    public Bitmap SymbolGross
    {
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_32; }
    }

    /// <summary>
    /// Liefert das kleine Symbol des Berichts.
    /// </summary>
    public Bitmap SymbolKlein
    {
      get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.export_16; }
    }

    public BerichtTyp Typ
    {
      get { return new BerichtTyp(BerichtTyp.Konstanten.Bericht_Kontakt); }
    }

    #endregion Properties

    #region Methods (15)

    // Public Methods (14) 

    public void ExportiereInExcel()
    {
      throw new NotImplementedException();
    }

    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      // A second call replaces the stored decorator, and later calls use the newest one.
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

      return mDecorator;
    }

    public void Initialisiere()
    {
      // This guard turns a missing ErzeugeDecorator call into a clear error instead of a later
      // NullReferenceException.
      if (mDecorator == null)
      {
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
      }
    }

    public bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      return false;
    }

    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      return true;
    }

    public void ReInitialisiere()
    {
    }

    public void Run()
    {
      throw new NotImplementedException();
    }

    public void Run(bool syncDocument)
    {
      throw new NotImplementedException();
    }

    public void SetzeDatenquelle<T>(T pElement)
    {
      throw new NotImplementedException();
    }

    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      throw new NotImplementedException();
    }

    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      throw new NotImplementedException();
    }

    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      // The contacts are fetched with Filterkriterien.LeereListe, so the result does not depend on
      // pFilterkriterien.
      List<TContact> lKontakte = BcKontakt.Liefere(mDecorator.Kontext, Filterkriterien.LeereListe);

      // OrderBy is a stable sort, so contacts with the same GanzerName keep the order in which
      // they were loaded.
      lKontakte = lKontakte.OrderBy(lKontakt => lKontakt.GanzerName).ToList();

      // The base path is Kontakte.csv in the user's temp folder, and BildeFreienDateinamen turns
      // it into the name that is actually written and opened.
      string lDateiname = HilfsFunktionen.BildeFreienDateinamen(Path.Combine(Path.GetTempPath(), "Kontakte.csv"));

      ExportiereCSV(lKontakte, lDateiname);

      // This runs only after ExportiereCSV has returned, so its using block has already closed the
      // writer and the file is complete.
      HilfsFunktionen.StarteProgrammZuDatei(lDateiname, null);
    }

    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      // Delegates with a fresh, empty criteria object.
      this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    // Private Methods (1) 

    private void ExportiereCSV(List<TContact> pKontakte, string pDateiname)
    {
      try
      {
        // One separator is used both between cells and as the character replaced inside attribute
        // names and values.
        char lTrennzeichen = ';';

        #region Attribute ermitteln und sortieren

        List<Attribut> lAttribute;

        // Attribute columns come in three groups: integer, then decimal, then text attributes,
        // each group ordered by BcAttribut.Sortiere. The header and every data row walk this same
        // list, so the attribute columns line up.
        lAttribute = BcAttribut.Liefere(mDecorator.Kontext, AttributKlasse.Entität.Kontakt, AttributDatentyp.Datentyp.NummerGanzzahl);
        lAttribute = BcAttribut.Sortiere(lAttribute);

        List<Attribut> lAlleAttribute = new List<Attribut>();
        lAlleAttribute.AddRange(lAttribute);

        lAttribute = BcAttribut.Liefere(mDecorator.Kontext, AttributKlasse.Entität.Kontakt, AttributDatentyp.Datentyp.NummerKomma);
        lAttribute = BcAttribut.Sortiere(lAttribute);
        lAlleAttribute.AddRange(lAttribute);

        lAttribute = BcAttribut.Liefere(mDecorator.Kontext, AttributKlasse.Entität.Kontakt, AttributDatentyp.Datentyp.Text);
        lAttribute = BcAttribut.Sortiere(lAttribute);
        lAlleAttribute.AddRange(lAttribute);


        #endregion

        CsvExport lExport;

        // The second argument, false, overwrites any existing file instead of appending to it.
        using (StreamWriter lSW = new StreamWriter(pDateiname, false, Encoding.Default))
        {
          // Every cell, the last one included, ends with the separator, so each line has a
          // trailing separator. There are 20 fixed columns before the attribute columns, and the
          // data rows write 20 fixed cells in the same order.
          lSW.Write("Datenbank-ID{0}", lTrennzeichen);

          #region Organisation

          lSW.Write("Kunden-Nr.{0}", lTrennzeichen);
          lSW.Write("Organisation{0}", lTrennzeichen);

          #endregion

          lSW.Write("Anrede{0}", lTrennzeichen);
          lSW.Write("Name{0}", lTrennzeichen);
          lSW.Write("Vorname{0}", lTrennzeichen);
          lSW.Write("Adresse1{0}", lTrennzeichen);
          lSW.Write("Adresse2{0}", lTrennzeichen);
          lSW.Write("Abteilung{0}", lTrennzeichen);
          lSW.Write("PLZ{0}", lTrennzeichen);
          lSW.Write("Ort{0}", lTrennzeichen);
          lSW.Write("Land{0}", lTrennzeichen);
          lSW.Write("E-mail Geschäft{0}", lTrennzeichen);
          lSW.Write("E-mail Privat{0}", lTrennzeichen);
          lSW.Write("Webseite{0}", lTrennzeichen);
          lSW.Write("Haupttelefon{0}", lTrennzeichen);
          lSW.Write("Telefon direkt{0}", lTrennzeichen);
          lSW.Write("Mobiltelefon{0}", lTrennzeichen);
          lSW.Write("Telefon privat{0}", lTrennzeichen);
          lSW.Write("Fax{0}", lTrennzeichen);

          #region Felddefinitionen

          foreach (Attribut lAttrib in lAlleAttribute)
          {
            // Separators inside an attribute name become commas so the header gains no extra
            // column; for example, "Preis;netto" is written as "Preis,netto;".
            string lSpaltenüberschrift = lAttrib.Bezeichnung.Replace(lTrennzeichen, ',') + lTrennzeichen;
            lSW.Write(lSpaltenüberschrift);
          }

          #endregion
          lSW.WriteLine();

          // The fixed fields pass through AdaptiereWert, while the attribute cells below only get
          // the separator replaced.
          lExport = new CsvExport(lTrennzeichen);
          foreach (TContact lKontakt in pKontakte)
          {
            lSW.Write(lExport.AdaptiereWert(lKontakt.ID) + lTrennzeichen);

            #region Organisation

            // Both branches write exactly two cells. Without an organization, the contact's own
            // KundenNr is written and the Organisation cell is left empty; with one, the
            // organization's number and designation are written.
            if (lKontakt.TOrganization == null)
            {
              lSW.Write(lExport.AdaptiereWert(lKontakt.KundenNr) + lTrennzeichen);
              lSW.Write(lTrennzeichen);
            }
            else
            {
              lSW.Write(lExport.AdaptiereWert(lKontakt.TOrganization.KundenNr) + lTrennzeichen);
              lSW.Write(lExport.AdaptiereWert(lKontakt.TOrganization.StrDesignation) + lTrennzeichen);
            }

            #endregion

            lSW.Write(lExport.AdaptiereWert(lKontakt.StrSalutation) + lTrennzeichen);
            lSW.Write(lExport.AdaptiereWert(lKontakt.StrLastName) + lTrennzeichen);
            lSW.Write(lExport.AdaptiereWert(lKontakt.StrFirstName) + lTrennzeichen);
            lSW.Write(lExport.AdaptiereWert(lKontakt.StrAddress1) + lTrennzeichen);
            lSW.Write(lExport.AdaptiereWert(lKontakt.StrAddress2) + lTrennzeichen);
            lSW.Write(lExport.AdaptiereWert(lKontakt.StrDepartment) + lTrennzeichen);
            lSW.Write(lExport.AdaptiereWert(lKontakt.PLZ) + lTrennzeichen);
            lSW.Write(lExport.AdaptiereWert(lKontakt.Ort) + lTrennzeichen);
            lSW.Write(lExport.AdaptiereWert(lKontakt.Land) + lTrennzeichen);
            lSW.Write(lExport.AdaptiereWert(lKontakt.EMailAdresseGeschäft) + lTrennzeichen);
            lSW.Write(lExport.AdaptiereWert(lKontakt.EMailAdressePrivat) + lTrennzeichen);
            lSW.Write(lExport.AdaptiereWert(lKontakt.Webseite) + lTrennzeichen);
            lSW.Write(lExport.AdaptiereWert(lKontakt.StrPhone) + lTrennzeichen);
            lSW.Write(lExport.AdaptiereWert(lKontakt.StrPhoneDirect) + lTrennzeichen);
            lSW.Write(lExport.AdaptiereWert(lKontakt.StrPhoneMobile) + lTrennzeichen);
            lSW.Write(lExport.AdaptiereWert(lKontakt.StrPhonePrivate) + lTrennzeichen);
            lSW.Write(lExport.AdaptiereWert(lKontakt.StrFax) + lTrennzeichen);

            #region Feldinhalte

            foreach (Attribut lAttrib in lAlleAttribute)
            {
              AttributWert lAttributWert = lKontakt.LiefereAttributWert(lAttrib.AttributID);
              // An attribute value whose Wert is null still writes a lone separator, so the
              // following columns do not shift.
              if (lAttributWert.Wert == null)
              {
                //Wenn das Attribut nicht vorhanden ist, dann Leerfeld einfügen
                lSW.Write(lTrennzeichen);
                continue;
              }
              // WertFormatiert is written with separators turned into commas, the same rule as for
              // the header names.
              string lFeldinhalt = lAttributWert.WertFormatiert.Replace(lTrennzeichen, ',') + lTrennzeichen;
              lSW.Write(lFeldinhalt);
            }

            #endregion

            lSW.WriteLine();
          }
        }
      }
      catch (Exception lException)
      {
        // Any failure is rethrown with a German prefix and the original exception kept as the
        // inner one; cells already written before the error stay in the file.
        throw new Exception(string.Format("Beim Exportieren der Daten in eine CSV-Datei ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, lException.Message), lException);
      }
    }

    #endregion Methods
  }
}
