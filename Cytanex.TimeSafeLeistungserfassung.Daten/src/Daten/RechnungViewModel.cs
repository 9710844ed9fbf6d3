/*
 * Holds one invoice together with its project and the billable entries assigned to it, split by
 * kind: time, expenses, material, lump sums, fees and two down-payment lists. From these it
 * derives totals, VAT sums, a rounding difference and display texts. The net amounts per kind and
 * the VAT rows grouped by rate and revenue account are not computed here; code outside sets them,
 * and totals are only meaningful after that. An instance comes from the factory for invoice
 * selection, from the constructor for a stored invoice, or from the constructor for a new invoice
 * of a project. Deferred entries stay in their kind lists, and the kind getters filter them out.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
  /// <summary>
  /// ID, deletion flag, new flag and last-change data are read from and written to the project, and
  /// attribute lookups also go to the project. Two view models for invoices of the same project
  /// therefore report the same ID.
  /// </summary>
  public class RechnungViewModel : IDatenObjekt, IDisposable, IZusätzlicheAttribute
  {
    /// <summary>
    /// When true, the instance was built by ErzeugeOhneLeistungen. TotalErtragBruttoMitAkonto then
    /// returns the amount stored on the invoice instead of computing one from the empty entry
    /// lists.
    /// </summary>
    private bool mIstDatensatzOhneLeistungen = false;
    private TInvoice                        mRechnung;
    /// <summary>
    /// Captured at construction. The Projekt property instead reads mRechnung.TProject, so after
    /// the Rechnung setter assigns another invoice the two can refer to different projects. The
    /// customer, note and text properties further down use this field.
    /// </summary>
    private TProject                        mProjekt;
    /// <summary>
    /// Cache for the status image; filled lazily by _DatenObjektBild.
    /// </summary>
    private Image mDatenObjektBild = null;
    private bool mFürMahnung;

    /// <summary>
    /// Deferred entries stay in the kind lists below. Each kind getter copies its list and removes
    /// every entry contained here, using List.Contains and so the entry type's equality.
    /// </summary>
    private List<ILeistung>         mZurückgestellteEinträge;
    private List<ILeistung>         mZeiteinträge;
    private List<ILeistung>         mSpeseneinträge;
    private List<ILeistung>         mMaterialeinträge;
    private List<ILeistung>         mPauschalen;
    private List<ILeistung>         mHonorare;
    private List<ILeistung>         mAkontoeinträgeGuthaben;
    private List<ILeistung>         mAkontoeinträgeSchuld;
    /// <summary>
    /// Net amounts per kind, where null means not set. They are only stored here, and code outside
    /// this class assigns them.
    /// </summary>
    private decimal?                mZeitErtragNetto;
    private decimal?                mSpesenErtragNetto;
    private decimal?                mMaterialErtragNetto;
    private decimal?                mPauschalenErtragNetto;
    private decimal?                mZuAbschlägeErtragNetto;
    private decimal?                mHonorarErtragNetto;
    private decimal?                mAkontoguthabenNetto;
    private decimal?                mAkontoschuldNetto;
    /// <summary>
    /// Starts as an empty list, so MWSTBetrag sums to zero and the comma-separated texts are empty
    /// until rows are assigned.
    /// </summary>
    private List<MWStDatenMitErtragskonto>        mMWStDatenGruppiertNachProzentsatzUndErtragskonto = new List<MWStDatenMitErtragskonto>(); 
    /// <summary>
    /// While true, BildePeriode leaves the invoice period alone.
    /// </summary>
    private bool mBenutzerHatPeriodeDefiniert;
    private bool mErtragBudgetBerechnet;
    private decimal? mErtragBudget;
    private decimal? mErtragIstWert;
    private decimal? mAufwandIstWert;
    private decimal? mBereitsVerrechnet;


    /// <summary>
    /// Erzeugt eine RechnungViewModel ohne Leistungen
    /// Eigentlich ist RechnungViewModel aufgrund der Datebankgestützten Leistungen redundant zum Datenbankmodell TInvoice.
    /// Um das Redundanzproblem anzugehen wurde ErzeugeOhneLeistungen eingeführt.
    /// Diese Funktion kann immer verwendet werden, wenn das RechnungViewModel nur für die Benutzung des Projektspypendialogs dient.
    /// Die Datensätze im RechnungViewModel werden nicht benutzt. Die Rechnung und deren Projekt allerdings schon.
    /// Das ist auch der Grund wieso hier auch Rechnung / Projekt als Parameter definiert sind.
    /// 
    /// Diese Funktion wird in der UI verwendet, bei der Rechnungsauswahl.
    /// </summary>
    /// <param name="pRechnung"></param>
    /// <returns></returns>
    public static RechnungViewModel ErzeugeOhneLeistungen(TInvoice pRechnung, bool pIstBestehendRechnung)
    {
      // The object initializer can set private fields because the factory is a member of the
      // class. pRechnung must not be null, since its TProject is read. All lists start empty, so
      // every entry-based property reports nothing for such an instance.
      return new RechnungViewModel()
        {
          mIstDatensatzOhneLeistungen = true,
          ErstelltAm = DateTime.Now,
          IstBestehendeRechnung = pIstBestehendRechnung,
          RechnungWirdBearbeitet = false,
          mRechnung = pRechnung,
          mProjekt = pRechnung.TProject,
          mZurückgestellteEinträge = new List<ILeistung>(),
          mZeiteinträge = new List<ILeistung>(),
          mSpeseneinträge = new List<ILeistung>(),
          mMaterialeinträge = new List<ILeistung>(),
          mPauschalen = new List<ILeistung>(),
          mHonorare = new List<ILeistung>(),
          mAkontoeinträgeGuthaben = new List<ILeistung>(),
          mAkontoeinträgeSchuld = new List<ILeistung>()
        };
    }

    /// <summary>
    /// Private, so the only way to get an instance without constructor setup is the factory, which
    /// fills every list itself. Dispose calls Clear on all of these lists.
    /// </summary>
    private RechnungViewModel()
    {
      
    }

    /// <summary>
    /// Erzeuge eine Rechnung für ein schon bestehende Rechnung in der Datenbank.
    /// Hierzu muss die Rechnung und das Projekt der Rechnung bereits vorhanden sein.
    /// Dies beinhaltet auch die TInvoice.TProject.TCostUnit Referenz.
    /// Die Referenze sind notwendig um die Funktion DisplayText für das DataSet-Binding der Grid zu erhalten.
    /// Dies wird über TCostUnit benötigt da hier die Kostenstelle/stelle/träger gemappt werden.
    /// </summary>
    /// <param name="pRechnung"></param>
    public RechnungViewModel(TInvoice pRechnung, bool pIstBestehendRechnung, bool pRechnungWirdBearbeitet)
    {
      ErstelltAm = DateTime.Now;
      mIstDatensatzOhneLeistungen = false;
      IstBestehendeRechnung = pIstBestehendRechnung;
      RechnungWirdBearbeitet = pRechnungWirdBearbeitet;

      mRechnung = pRechnung;
      // pRechnung must not be null, and its TProject should be loaded because the project-based
      // text properties read it through mProjekt.
      mProjekt = pRechnung.TProject;
      mZurückgestellteEinträge = new List<ILeistung>();

      // Each kind list is a new list filled from the invoice's query, so later Add calls on this
      // view model do not change the sequences the invoice returned. The deferred list starts
      // empty, so every loaded entry counts as active.
      mZeiteinträge = new List<ILeistung>(pRechnung.Zeiteinträge());
      mSpeseneinträge = new List<ILeistung>(pRechnung.Speseneinträge());
      mMaterialeinträge = new List<ILeistung>(pRechnung.Materialeinträge());
      mPauschalen = new List<ILeistung>(pRechnung.Pauschalen());
      mHonorare = new List<ILeistung>(pRechnung.Honorare());
      mAkontoeinträgeGuthaben = new List<ILeistung>(pRechnung.AkontoBelastungen());
      mAkontoeinträgeSchuld = new List<ILeistung>(pRechnung.AkontoGutschriften());
    }

    /// <summary>
    /// Ctor für ein neue Rechnung basierend auf ein Projekt und ein Abrechnungsdatum.
    /// </summary>
    /// <param name="pProjekt"></param>
    /// <param name="pPerDatum"></param>
    public RechnungViewModel(TProject pProjekt, DateTime pPerDatum)
    {
      // mIstDatensatzOhneLeistungen keeps its default false, so gross totals are always computed
      // for a new invoice.
      ErstelltAm = DateTime.Now;
      mProjekt = pProjekt;
      IstBestehendeRechnung = false;
      RechnungWirdBearbeitet = false;
      // The new invoice is not yet stored. Currency, rounding mode, order date, order reference,
      // language and bank details are copied once from the project as starting values.
      mRechnung = new TInvoice()
                    {
                      DtPerDate = pPerDatum,
                      TProject = pProjekt,
                      TMasterCurrency = pProjekt.TMasterCurrency,
                      Rundungsart = pProjekt.Rundungsart,
                      Bestelldatum = pProjekt.DtOrder,
                      Bestellreferenz = pProjekt.Bestellreferenz,
                      TLanguage = pProjekt.TLanguage,
                      Bankverbindung = pProjekt.Bankverbindung
                    };
      mZeiteinträge = new List<ILeistung>();
      mZurückgestellteEinträge = new List<ILeistung>();
      mSpeseneinträge = new List<ILeistung>();
      mMaterialeinträge = new List<ILeistung>();
      mPauschalen = new List<ILeistung>();
      mHonorare = new List<ILeistung>();
      mAkontoeinträgeGuthaben = new List<ILeistung>();
      mAkontoeinträgeSchuld = new List<ILeistung>();
    }

    /// <summary>
    /// Liefere den Zeitpunkt an welchem das VM erstellt wurde.
    /// Das VM wird vor allem vom Iterator benutzt für die Bestimmung, ob das Projekt seit Lesen vom Projekt änderung erfahren hat.
    /// </summary>
    public DateTime ErstelltAm { get; private set; }

    /// <summary>
    /// Initialisierung :-)
    /// </summary>
    public void Initialisiere()
    {
    }

    /// <summary>
    /// Returns the invoice language. If the invoice or its language is null, the caller's fallback
    /// is returned instead of throwing.
    /// </summary>
    public TLanguage.SprachenDB LiefereSprache(TLanguage.SprachenDB pResultatFallsUndefiniert)
    {
      if (mRechnung?.TLanguage == null)
      {
        return pResultatFallsUndefiniert;
      }

      return mRechnung.TLanguage.Sprache;
    }

    /// <summary>
    /// True falls es sich hierbei um eine Rechnung handelt, die in der DB
    /// vorhanden ist.
    /// </summary>
    public bool IstBestehendeRechnung { get; private set; }

    /// <summary>
    /// Set only by the constructors. The factory and the new-invoice constructor always pass false.
    /// </summary>
    public bool RechnungWirdBearbeitet { get; private set; }

    /// <summary>
    /// Die Rechnung.
    /// </summary>
    public TInvoice Rechnung
    {
      get { return mRechnung; }
      // Replacing the invoice changes PerDatum, Projekt and every invoice-based amount and text.
      // It does not change the entry lists or the mProjekt field.
      set { mRechnung = value; }
    }

    public Image _DatenObjektBild
    {
      get
      {
        // Taken from the project status on first access and then cached. A later status change is
        // not picked up unless the setter assigns null or a new image.
        if (mDatenObjektBild == null)
        {
          mDatenObjektBild = Projekt.Status.Bild;
        }
        return mDatenObjektBild;
      }
      set { mDatenObjektBild = value; }
    }

    /// <summary>
    /// True falls die Rechnung für eine Mahnung ist.
    /// </summary>
    public bool FürMahnung
    {
      get { return mFürMahnung; }
      set { mFürMahnung = value; }
    }

    /// <summary>
    /// Reads and writes straight through to the invoice, so a null invoice makes both accessors
    /// throw.
    /// </summary>
    public decimal?                                 Mahngebühren                        { get { return mRechnung.Mahngebühren; } set { mRechnung.Mahngebühren = value; } }

    public DateTime? LeistungenDatumMin
    {
      get
      {
        // Returns the earlier of the earliest active entry date and the date part of
        // ZeiteintragDatumMin. Example: entries on the 3rd at 10:00 and on the 10th, with
        // ZeiteintragDatumMin the 1st at 14:30. fixerZeitErtrag is the 1st at 00:00, which is
        // earlier, so that is returned. With ZeiteintragDatumMin null, fixerZeitErtrag becomes the
        // 3rd at 00:00 and is returned.
        if (Leistungen == null)
        {
          return ZeiteintragDatumMin;
        }
        // With no active entries the value set from outside is returned unchanged, time part and
        // null included.
        if (!Leistungen.Any())
        {
          return ZeiteintragDatumMin;
        }

        var zeitErtragMin = Leistungen.Min(lLeistung => lLeistung.Datum);
        var fixerZeitErtrag = ZeiteintragDatumMin.GetValueOrDefault(zeitErtragMin).Date;
        if (zeitErtragMin < fixerZeitErtrag)
        {
          return zeitErtragMin;
        }
        return fixerZeitErtrag;
      }
    }

    public DateTime? LeistungenDatumMax
    {
      get
      {
        // Returns the later of the latest active entry date and the date part of
        // ZeiteintragDatumMax. Example: the latest entry is on the 10th at 16:00. With
        // ZeiteintragDatumMax null, fixerZeitErtrag is the 10th at 00:00, which is not later, so
        // the 10th at 16:00 is returned with its time. With ZeiteintragDatumMax the 12th at 09:00,
        // the 12th at 00:00 is returned.
        if (Leistungen == null)
        {
          return ZeiteintragDatumMax;
        }
        if (!Leistungen.Any())
        {
          return ZeiteintragDatumMax;
        }

        var zeitErtragMax = Leistungen.Max(lLeistung => lLeistung.Datum);
        var fixerZeitErtrag = ZeiteintragDatumMax.GetValueOrDefault(zeitErtragMax).Date;
        if (fixerZeitErtrag > zeitErtragMax)
        {
          return fixerZeitErtrag;
        }
        return zeitErtragMax;
      }
    }

    /// <summary>
    /// Bounds set from outside. The Leistungen date properties use only their date part when
    /// entries exist, and return them unchanged when none are active.
    /// </summary>
    public DateTime? ZeiteintragDatumMin { get; set; }
    public DateTime? ZeiteintragDatumMax { get; set; }

    /// <summary>
    /// Das Rechnungsabrechnungsdatum.
    /// </summary>
    public DateTime PerDatum
    {
      get { return mRechnung.DtPerDate; }
    }

    /// <summary>
    /// Das Projekt zu diesem Rechnung.
    /// </summary>
    public TProject Projekt
    {
      // Follows the current invoice rather than the mProjekt field.
      get { return mRechnung.TProject; }
    }

    #region Projektattribute
    /// <summary>
    /// Vorgabeertragskontoalstext zu diesem Projekt.
    /// </summary>
    public string VorgabeErtragskontoAlsText
    {
      get
      {
        // A null project or a project without a revenue account yields empty text instead of
        // throwing.
        var lKonto = Projekt?.TMasterAccount;
        if (lKonto == null)
        {
          return string.Empty;
        }
        return lKonto._KontoNrBezeichnung;
      }
    }

    /// <summary>
    /// Vorgabemehrwertsteueralstext zu diesem Projekt.
    /// </summary>
    public string VorgabeMehrwertsteuerAlsText
    {
      get
      {
        // The order of checks matters. A project flagged to bill no VAT shows that text even if it
        // also has a tax key. A project without a key shows a fixed resource text instead of the
        // key designation.
        if (Projekt == null)
        {
          return string.Empty;
        }
        if (Projekt.BNoTax)
        {
          return Strings.KeineMWStVerrechnen;
        }
        if (Projekt.TMasterTaxKey == null)
        {
          return Strings.MWSTSchlüsselStammdaten;
        }

        return Projekt.TMasterTaxKey.StrDesignation;
      }
    }

    /// <summary>
    /// Zuabschlagvorlagealstext zu diesem Projekt.
    /// </summary>
    public string ZuAbschlagVorlageAlsText
    {
      // Unlike the texts above, this throws when the project is null. A missing template yields
      // null, not empty text.
      get { return Projekt.ZuAbschlagVorlage?.Bezeichnung; }
    }

    /// <summary>
    /// Mandanteneinstellung zu diesem Projekt.
    /// </summary>
    public MandantEinstellung MandantEinstellung
    {
      get { return Projekt.MandantEinstellung; }
    }

    public string MandantEinstellungAlsText
    {
      get { return Projekt.MandantEinstellungAlsText; }
    }

    /// <summary>
    /// Bankverbindungalstext zu diesem Rechnung.
    /// </summary>
    public string BankverbindungAlsText
    {
      // A missing invoice or bank connection yields null rather than empty text.
      get { return Rechnung?.Bankverbindung?.Bezeichnung; }
    }

    /// <summary>
    /// Sprachealstext zu diesem Rechnung.
    /// </summary>
    public string SpracheAlsText
    {
      get { return Rechnung?.TLanguage?.StrDesignation; }
    }
    #endregion

    #region Rechnungseinträge getters & setters

    public List<ILeistung> ZurückgestellteEinträge
    {
      get { return mZurückgestellteEinträge; }
      set
      {
        // Assigning null stores a fresh empty list. This keeps the deferred list non-null, which
        // every kind getter relies on. A non-null list is stored by reference, so later changes to
        // the caller's list change which entries count as deferred.
        if (value == null)
        {
          mZurückgestellteEinträge = new List<ILeistung>();
          return;
        }
        mZurückgestellteEinträge = value;
      }
    }

    /// <summary>
    /// Die Leistungen einzelner Auflistung.
    /// </summary>
    public List<ILeistung> Leistungen
    {
      get
      {
        // Concatenates the filtered kind getters in a fixed order: time, expenses, material, lump
        // sums, fees, down-payment credit, down-payment debt. Deferred entries are therefore
        // excluded. Every call builds new lists, so the result is a snapshot, and adding to it has
        // no effect here.
        List<ILeistung> lEinträge;
        lEinträge = new List<ILeistung>();
        lEinträge.AddRange(Zeiteinträge);
        lEinträge.AddRange(Speseneinträge);
        lEinträge.AddRange(Materialeinträge);
        lEinträge.AddRange(Pauschalen);
        lEinträge.AddRange(Honorare);
        lEinträge.AddRange(AkontoeinträgeGuthaben);
        lEinträge.AddRange(AkontoeinträgeSchuld);

        return lEinträge;
      }
    }

    public List<ILeistung> LiefereLeistungen(Leistungsart pLeistungsart)
    {
      // Filters by each entry's own ArtDerLeistung, not by the list that holds it, and sees only
      // non-deferred entries.
      return Leistungen.FindAll(x => x.ArtDerLeistung == pLeistungsart);
    }

    /// <summary>
    /// Adds up the single-kind amounts, with an unset amount counting as zero. Example: Zeit 1200
    /// and Spesen null give 1200. A kind the single-kind overload does not support throws
    /// NotSupportedException partway through the loop.
    /// </summary>
    public decimal LiefereErtragNetto(IEnumerable<Leistungsart> pLeistungsarten, bool pOhneAutomatischGenerierte)
    {
      decimal lErtrag;
      lErtrag = 0m;

      foreach (Leistungsart leistungsart in pLeistungsarten)
      {
        lErtrag = lErtrag + this.LiefereErtragNetto(leistungsart, pOhneAutomatischGenerierte).GetValueOrDefault(decimal.Zero);
      }

      return lErtrag;
    }

    /// <summary>
    /// Maps a kind to its stored net amount. Honorar and Honorarauftrag share the fee amount.
    /// Akonto returns credit minus debt. The flag only affects Pauschale; every other kind ignores
    /// it.
    /// </summary>
    public decimal? LiefereErtragNetto(Leistungsart pLeistungsart, bool pOhneAutomatischGenerierte)
    {
      switch (pLeistungsart)
      {
        case Leistungsart.Zeit:
          return ZeitErtragNetto;
        case Leistungsart.Spesen:
          return SpesenErtragNetto;
        case Leistungsart.Material:
          return MaterialErtragNetto;
        case Leistungsart.Pauschale:
          // Takes out the automatically generated surcharges, with nulls counting as zero, so this
          // branch never returns null. Example: lump sums 500 and generated surcharges 20 give
          // 480.
          if (pOhneAutomatischGenerierte)
          {
            return PauschalenErtragNetto.GetValueOrDefault(decimal.Zero) - ZuAbschlägeAutomatischGeneriertErtragNetto.GetValueOrDefault(decimal.Zero);
          }
          return PauschalenErtragNetto;
        case Leistungsart.Honorar:
        case Leistungsart.Honorarauftrag:
          return HonorarErtragNetto;
        case Leistungsart.Akonto:
          return AkontoErtragNetto;
        default:
          throw new NotSupportedException(string.Format("Die Leistungsart '{0}' wird nicht unterstützt!", pLeistungsart));
      }
    }

    /// <summary>
    /// Fügt eine Leistung basierend auf den Einträgen der Projektrechnung.
    /// </summary>
    /// <param name="pLeistung"></param>
    public void FügeLeistungHinzu(ILeistung pLeistung)
    {
      // Duplicates are checked against the active entries from Leistungen, using the entry type's
      // equality, and an entry already present is silently ignored.
      if (Leistungen.Contains(pLeistung))
      {
        return;
      }
      switch (pLeistung.ArtDerLeistung)
      {
        case Leistungsart.Zeit:
          mZeiteinträge.Add(pLeistung);
          break;
        case Leistungsart.Spesen:
          mSpeseneinträge.Add(pLeistung);
          break;
        case Leistungsart.Material:
          mMaterialeinträge.Add(pLeistung);
          break;
        case Leistungsart.Pauschale:
          mPauschalen.Add(pLeistung);
          break;
        case Leistungsart.Honorar:
          mHonorare.Add(pLeistung);
          break;
        // Honorarauftrag and Akonto entries are not stored by this method. Any kind not listed
        // falls through the switch without effect.
        case Leistungsart.Honorarauftrag:
        case Leistungsart.Akonto:
          break;
      }

    }

    /// <summary>
    /// Enthält die Zeiteinträge ohne die zurückgestellten Einträge.
    /// </summary>
    public List<ILeistung> Zeiteinträge
    {
      get 
      {
        // Returns a new list on every call, so callers may modify it without touching the stored
        // entries. The setter, by contrast, stores the given list itself.
        var lZeiteinträge = new List<ILeistung>(mZeiteinträge);
        lZeiteinträge.RemoveAll(x => mZurückgestellteEinträge.Contains(x));
        return lZeiteinträge;
      }
      set { mZeiteinträge = value; }
    }

    /// <summary>
    /// Enthält die Speseneinträge ohne die zurückgestellten Einträge.
    /// </summary>
    public List<ILeistung> Speseneinträge
    {
      get
      {
        var lSpeseneinträge = new List<ILeistung>(mSpeseneinträge);
        lSpeseneinträge.RemoveAll(x => mZurückgestellteEinträge.Contains(x));
        return lSpeseneinträge;
      }
      set { mSpeseneinträge = value; }
    }

    /// <summary>
    /// Enthält die Materialeinträge ohne die zurückgestellten Einträge.
    /// </summary>
    public List<ILeistung> Materialeinträge
    {
      get
      {
        var lMaterialeinträge = new List<ILeistung>(mMaterialeinträge);
        lMaterialeinträge.RemoveAll(x => mZurückgestellteEinträge.Contains(x));
        return lMaterialeinträge;
      }
      set { mMaterialeinträge = value; }
    }

    /// <summary>
    /// Enthält die Pauschaleneinträge ohne die zurückgestellten Einträge.
    /// </summary>
    public List<ILeistung> Pauschalen
    {
      get
      {
        var lPauschalen = new List<ILeistung>(mPauschalen);
        lPauschalen.RemoveAll(x => mZurückgestellteEinträge.Contains(x));
        return lPauschalen;
      }
      set { mPauschalen = value; }
    }
    /// <summary>
    /// Enthält Leistungen mit den Pauschaleneinträgen inklusive die zurückgestellt wurden.
    /// </summary>
    public List<ILeistung> PauschalenInklZurückgestellten
    {
      // Returns the stored list itself, not a copy. Adding or removing here changes the view
      // model's lump sums directly, deferred ones included.
      get { return mPauschalen; }
    }

    /// <summary>
    /// Signalisiert ob in der Pauschalenliste automatisch-generierte ZUAs sind.
    /// </summary>
    /// <returns></returns>
    public bool WurdeEinAutomatischerZuAbschlagGeneriert
    {
      get { return ZuAbschlägeAutomatischErstellt.Any(); }
    }


    /// <summary>
    /// Liefert die Liste der automatischen ZUAs aus der Pauschalenliste.
    /// </summary>
    /// <returns></returns>
    public List<ILeistung> LiefereAutomatischeZuAbschläge()
    {
      // Selects active lump sums flagged both as surcharge and as generated;
      // ZuAbschlägeAutomatischErstellt applies the same test. Every entry in the lump-sum list
      // must be a TLumpSum for the flag check to work.
      return Pauschalen
        .Where(lLeistung =>
               {
                 var pauschale = lLeistung as TLumpSum;
                 return pauschale.ZuAbschlag && pauschale.AutomatischGeneriert;
               })
        .ToList();
    }

    public List<ILeistung> ZuAbschlägeAutomatischErstellt
    {
      get
      {
        return Pauschalen
          .FindAll(lLeistung =>
                   {
                     var pauschale = lLeistung as TLumpSum;
                     return pauschale.ZuAbschlag && pauschale.AutomatischGeneriert;
                   });
      }
    }

    public List<ILeistung> PauschalenOhneZuAbschläge
    {
      get {
        // Hard cast: a lump-sum entry that is not a TLumpSum raises InvalidCastException here.
        return Pauschalen
          .FindAll(x => !((TLumpSum)x).ZuAbschlag);}
    }

    public List<ILeistung> PauschalenOhneZuAbschlägeInklZurückgestellten
    {
      get 
      { 
        return PauschalenInklZurückgestellten
          .FindAll(x => !((TLumpSum)x).ZuAbschlag);
        }
    }

    /// <summary>
    /// Surcharges are stored as lump-sum entries with the ZuAbschlag flag, so active lump sums
    /// split exactly into these and PauschalenOhneZuAbschläge.
    /// </summary>
    public List<ILeistung> ZuAbschläge { get { return Pauschalen.FindAll(x => ((TLumpSum)x).ZuAbschlag); } }
    public List<ILeistung> ZuAbschlägeInklZurückgestellten { get { return this.PauschalenInklZurückgestellten.FindAll(x => ((TLumpSum)x).ZuAbschlag); } }

    /// <summary>
    /// Enthält die Honorare ohne die zurückgestellten Einträge.
    /// </summary>
    public List<ILeistung> Honorare
    {
      get
      {
        var lHonorare = new List<ILeistung>(mHonorare);
        lHonorare.RemoveAll(x => mZurückgestellteEinträge.Contains(x));
        return lHonorare;
      }
      set { mHonorare = value; }
    }

    /// <summary>
    /// Enthält Leistungen mit den Honoraren inkl die zurückgestellt wurden.
    /// </summary>
    public List<ILeistung> HonorareInklZurückgestellten
    {
      // Returns the stored list itself, so changes made through it affect the view model.
      get { return mHonorare; }
    }

    /// <summary>
    /// Clears the invoice link only on active entries of the given kind, and only where the link
    /// points to pRechnungsID. Entries linked to another invoice and deferred entries are left as
    /// they are. Honorarauftrag has no case and throws like any other unlisted kind.
    /// </summary>
    public void LöscheRechnungsreferenzen(Leistungsart pLeistungsart, int pRechnungsID)
    {
      switch (pLeistungsart)
      {
        case Leistungsart.Zeit:
          foreach (ILeistung lLeistung in this.Zeiteinträge)
          {
            LöscheRechnungsreferenz(lLeistung, pRechnungsID);
          }
          break;
        case Leistungsart.Spesen:
          foreach (ILeistung lLeistung in this.Speseneinträge)
          {
            LöscheRechnungsreferenz(lLeistung, pRechnungsID);
          }
          break;
        case Leistungsart.Material:
          foreach (ILeistung lLeistung in this.Materialeinträge)
          {
            LöscheRechnungsreferenz(lLeistung, pRechnungsID);
          }
          break;
        case Leistungsart.Pauschale:
          foreach (ILeistung lLeistung in this.Pauschalen)
          {
            LöscheRechnungsreferenz(lLeistung, pRechnungsID);
          }
          break;
        case Leistungsart.Honorar:
          foreach (ILeistung lLeistung in this.Honorare)
          {
            LöscheRechnungsreferenz(lLeistung, pRechnungsID);
          }
          break;
        case Leistungsart.Akonto:
          foreach (ILeistung lLeistung in this.AkontoeinträgeGuthaben)
          {
            // The as-cast gives the argument the static type TAccPayment, so overload resolution
            // picks the down-payment overload, which checks both the charge link and the credit
            // link. An entry that is not a TAccPayment becomes null and is skipped.
            LöscheRechnungsreferenz(lLeistung as TAccPayment, pRechnungsID);
          }
          foreach (ILeistung lLeistung in this.AkontoeinträgeSchuld)
          {
            LöscheRechnungsreferenz(lLeistung as TAccPayment, pRechnungsID);
          }
          break;
        default:
          throw new NotSupportedException(string.Format("Die Leistungsart '{0}' wird nicht unterstützt", pLeistungsart));
      }
    }

    /// <summary>
    /// A null entry or an entry without an invoice link is left untouched.
    /// </summary>
    private static void LöscheRechnungsreferenz(ILeistung pLeistung, int pRechnungsID)
    {
      if (pLeistung?.Rechnung == null)
      {
        return;
      }

      if (pLeistung.Rechnung.ID == pRechnungsID)
      {
        pLeistung.Rechnung = null;
      }
    }

    /// <summary>
    /// Each of the two links is cleared independently, and only when it points to pRechnungsID. An
    /// entry linked to the invoice on both sides loses both links.
    /// </summary>
    private static void LöscheRechnungsreferenz(TAccPayment pAkontoeintrag, int pRechnungsID)
    {
      if (pAkontoeintrag == null)
      {
        return;
      }

      if (pAkontoeintrag.RechnungBelastung != null)
      {
        if (pAkontoeintrag.RechnungBelastung.ID == pRechnungsID)
        {
          pAkontoeintrag.RechnungBelastung = null;
        }
      }

      if (pAkontoeintrag.RechnungGutschrift != null)
      {
        if (pAkontoeintrag.RechnungGutschrift.ID == pRechnungsID)
        {
          pAkontoeintrag.RechnungGutschrift = null;
        }
      }
    }


    /// <summary>
    /// Enthält die Akontoguthaben-Einträge ohne die zurückgestellten Einträge.
    /// </summary>
    public List<ILeistung> AkontoeinträgeGuthaben
    {
      get
      {
        var lAkontoguthaben = new List<ILeistung>(mAkontoeinträgeGuthaben);
        lAkontoguthaben.RemoveAll(x => mZurückgestellteEinträge.Contains(x));
        return lAkontoguthaben;
      }
      set { mAkontoeinträgeGuthaben = value; }
    }

    public List<ILeistung> AkontoeinträgeGuthabenInklZurückgestellten
    {
      // Returns a copy including deferred entries, unlike the lump-sum and fee variants, which
      // return the stored list.
      get { return new List<ILeistung>(mAkontoeinträgeGuthaben); }
    }

    /// <summary>
    /// Enthält die Akontoschuld-Einträge ohne die zurückgestellten Einträge.
    /// </summary>
    public List<ILeistung> AkontoeinträgeSchuld
    {
      get
      {
        var lAkontoschuld = new List<ILeistung>(mAkontoeinträgeSchuld);
        lAkontoschuld.RemoveAll(x => mZurückgestellteEinträge.Contains(x));
        return lAkontoschuld;
      }
      set { mAkontoeinträgeSchuld = value; }
    }

    /// <summary>
    /// Enthält die Akontoschuld-Einträge inklusive die zurückgestellt wurden.
    /// </summary>
    public List<ILeistung> AkontoeinträgeSchuldInklZurückgestellten
    {
      get { return new List<ILeistung>(mAkontoeinträgeSchuld); }
    }

    /// <summary>
    /// Enthält die Anzahl Leistungen exkl. Einträge die zurückgestellt wurden.
    /// </summary>
    public int AnzahlLeistungen
    {
      // Counts active entries only, so the result equals Leistungen.Count. Each kind getter still
      // copies and filters its list for this.
      get
      {
        int lAnzahl;
        lAnzahl = 0;
        lAnzahl += Zeiteinträge.Count();
        lAnzahl += Speseneinträge.Count();
        lAnzahl += Materialeinträge.Count();
        lAnzahl += Pauschalen.Count();
        lAnzahl += Honorare.Count();
        lAnzahl += AkontoeinträgeGuthaben.Count();
        lAnzahl += AkontoeinträgeSchuld.Count();

        return lAnzahl;
      }
    }

    /// <summary>
    /// Signalisiert ob Leistungen für diese Rechnung vorhanden sind.
    /// </summary>
    public bool SindLeistungenVorhanden
    {
      get
      {
        // Returns at the first non-empty active kind. The order does not affect the result, only
        // how many lists are copied and filtered.
        if (AkontoeinträgeSchuld.Any())
        {
          return true;
        }
        if (AkontoeinträgeGuthaben.Any())
        {
          return true;
        }
        if (Honorare.Any())
        {
          return true;
        }
        if (Pauschalen.Any())
        {
          return true;
        }
        if (Materialeinträge.Any())
        {
          return true;
        }
        if (Speseneinträge.Any())
        {
          return true;
        }
        if (Zeiteinträge.Any())
        {
          return true;
        }

        return false;
      }
    }
    #endregion

    #region RechnungErtragNetto

    /// <summary>
    /// Das Nettoertrag für Zeit.
    /// </summary>
    public decimal? ZeitErtragNetto
    {
      get { return mZeitErtragNetto; }
      set { mZeitErtragNetto = value; }
    }

    /// <summary>
    /// Das Nettoertrag für Spesen.
    /// </summary>
    public decimal? SpesenErtragNetto
    {
      get { return mSpesenErtragNetto; }
      set { mSpesenErtragNetto = value; }
    }

    /// <summary>
    /// Das Nettoertrag für Material.
    /// </summary>
    public decimal? MaterialErtragNetto
    {
      get { return mMaterialErtragNetto; }
      set { mMaterialErtragNetto = value; }
    }

    /// <summary>
    /// Das Nettoertrag für alle Pauschalen.
    /// </summary>
    public decimal? PauschalenErtragNetto
    {
      get { return mPauschalenErtragNetto; }
      set { mPauschalenErtragNetto = value; }
    }

    public decimal? PauschalenOhneZuAbschlägeErtragNetto
    {
      get
      {
        if (this.PauschalenErtragNetto != null)
        {
          // Removes the surcharge share from the lump-sum total, with an unset surcharge amount
          // counting as zero. An unset lump-sum total keeps the result null. Example: lump sums
          // 500 that contain a surcharge of -50 give 500 - (-50) = 550.
          return this.PauschalenErtragNetto.Value + (decimal.MinusOne * this.ZuAbschlägeErtragNetto.GetValueOrDefault(0m));
        }
        return null;
      }
    }

    /// <summary>
    /// Das Nettoertrag für alle Zuabschläge, aus den Pauschalen-Leistungen.
    /// </summary>
    public decimal? ZuAbschlägeErtragNetto
    {
      get { return mZuAbschlägeErtragNetto; }
      set { mZuAbschlägeErtragNetto = value; }
    }

    /// <summary>
    /// Das Nettoertrag für alle Zuabschläge, die autom. Generiert wurden.
    /// Diese sind möglich im Fall unvollständiger ZUAs.
    /// </summary>
    public decimal? ZuAbschlägeAutomatischGeneriertErtragNetto { get; set; }

    /// <summary>
    /// Das Nettoertrag für Honorar.
    /// </summary>
    public decimal? HonorarErtragNetto
    {
      get { return mHonorarErtragNetto; }
      set { mHonorarErtragNetto = value; }
    }

    /// <summary>
    /// Das Nettoertrag für Akontoguthaben.
    /// </summary>
    public decimal? AkontoguthabenNetto
    {
      get { return mAkontoguthabenNetto; }
      set { mAkontoguthabenNetto = value; }
    }

    /// <summary>
    /// Das Nettoertrag für Akontoschuld.
    /// </summary>
    public decimal? AkontoschuldNetto
    {
      get { return mAkontoschuldNetto; }
      set { mAkontoschuldNetto = value; }
    }

    /// <summary>
    /// Das Nettoertrag für Akonto.
    /// </summary>
    public decimal? AkontoErtragNetto
    {
      // Down-payment credit minus down-payment debt, computed by the Subtrahiere extension for
      // nullable decimals.
      get { return AkontoguthabenNetto.Subtrahiere(AkontoschuldNetto); }
    }

    /// <summary>
    /// Das Nettoertrag für die gesamte Rechnung.
    /// </summary>
    public decimal TotalErtragNetto
    {
      get
      {
        // Sums the kind amounts with the Addiere extension, starting from null. Down payments are
        // left out here and added in TotalErtragNettoMitAkonto. Surcharges have no separate term,
        // because ZuAbschlägeErtragNetto is described as part of the lump-sum amounts. A null
        // result is reported as 0.
        decimal? lTotal;
        lTotal = null;
        lTotal = lTotal.Addiere(ZeitErtragNetto);
        lTotal = lTotal.Addiere(SpesenErtragNetto);
        lTotal = lTotal.Addiere(MaterialErtragNetto);
        lTotal = lTotal.Addiere(PauschalenErtragNetto);
        lTotal = lTotal.Addiere(HonorarErtragNetto);
        return lTotal.GetValueOrDefault(0.0m);
      }
    }

    public decimal MWSTBetrag
    {
      get
      {
        decimal lMWStBetrag;
        // Sums the unrounded row amounts. RundeMWSTBetragTotal rounds that sum to 2 decimals only
        // in mode Mathematisch0_05__MWSt0_01 and returns it unchanged in any other mode.
        lMWStBetrag = this.MWStDatenGruppiertNachProzentsatzUndErtragskonto.Sum(lMWStDatensatz => lMWStDatensatz.MWStBetrag);
        return this.RundeMWSTBetragTotal(lMWStBetrag);
      }
    }

    /// <summary>
    /// Das Nettoertrag für gesamte Rechnung berücksichtigt aber auch Akonto.
    /// </summary>
    public decimal TotalErtragNettoMitAkonto
    {
      get
      {
        decimal? lTotal;
        lTotal = TotalErtragNetto;
        lTotal = lTotal.Addiere(AkontoErtragNetto);
        return lTotal.GetValueOrDefault(0.0m);
      }
    }

    /// <summary>
    /// Das Nettoertrag für gesamte Rechnung berücksichtigt aber auch Akonto, ohne Zuabschläge.
    /// </summary>
    public decimal TotalErtragNettoMitAkontoOhneZuAbschläge
    {
      // Subtracts the surcharge net amount, with an unset amount counting as zero. Example: 1000
      // with down payments and surcharges of 50 give 950.
      get { return TotalErtragNettoMitAkonto + (decimal.MinusOne * ZuAbschlägeErtragNetto.GetValueOrDefault(0m)); }
    }

    /// <summary>
    /// True for any non-zero difference, positive or negative.
    /// </summary>
    public bool IstRundungsdifferenzVorhanden { get { return Math.Abs(Rundungsdifferenz) > 0.0m; } }

    /// <summary>
    /// Liefert die Rundungsdifferenz.
    /// </summary>
    public decimal Rundungsdifferenz
    {
      get
      {
        // Compares the rounded gross total with the net total rounded to 2 decimals plus a VAT sum
        // rounded per mode. Example: if RundeRechungstotal returned 107.75 for net 100.00 and VAT
        // 7.70, the difference is 107.75 - (100.00 + 7.70) = 0.05.
        decimal lMWStSummeGerundet0_01 = this.BerechneMWSTSummeGerundet0_01FürRundungsdifferenz();
        return TotalErtragBruttoMitAkonto - (Math.Round(TotalErtragNettoMitAkonto, 2) + lMWStSummeGerundet0_01);
      }
    }

    private decimal BerechneMWSTSummeGerundet0_01FürRundungsdifferenz()
    {
      // Starts at decimal zero with one decimal place. In mode Mathematisch0_05__MWSt0_01 the rows
      // are added unrounded and the total is rounded once; in any other mode each row is rounded
      // to 2 decimals and the total is left as it is. Example with two rows of 1.235: the first
      // mode gives 2.47, any other gives 1.24 + 1.24 = 2.48, because Math.Round rounds midpoints
      // to even.
      decimal lMWStSumme = new decimal(0,0,0,false,1);
      foreach (var lMWStDatensatz in this.MWStDatenGruppiertNachProzentsatzUndErtragskonto)
      {
        lMWStSumme = lMWStSumme + this.RundeMWSTEinzelpositionFürRundungsdifferenz(lMWStDatensatz.MWStBetrag);
      }

      return this.RundeMWSTBetragTotal(lMWStSumme);
    }

    private decimal RundeMWSTEinzelpositionFürRundungsdifferenz(decimal pMWSTBetrag)
    {
      if (Rechnung.Rundungsart.Art == Rundungsart.Konstanten.Mathematisch0_05__MWSt0_01)
      {
        return pMWSTBetrag;
      }
      return Math.Round(pMWSTBetrag, 2);

    }

    private decimal RundeMWSTBetragTotal(decimal pMWSTBetragTotal)
    {
      if (Rechnung.Rundungsart.Art == Rundungsart.Konstanten.Mathematisch0_05__MWSt0_01)
      {
        return Math.Round(pMWSTBetragTotal, 2);
      }
      return pMWSTBetragTotal;
    }

    /// <summary>
    /// Der Bruttoertrag zur ganzen Rechnung berücksichtigt aber auch Akonto.
    /// </summary>
    public decimal TotalErtragBruttoMitAkonto
    {
      get
      {
        // An invoice loaded only for selection has no entries, so the amount stored on the invoice
        // is returned instead of a recomputed one.
        if (mIstDatensatzOhneLeistungen)
        {
          return mRechnung.DecAmount;
        }

        decimal? lTotal;

        // Net with down payments plus MWSTBetrag is passed to the invoice rounding mode for the
        // final total. MWSTBetrag is not the per-row rounded sum used in Rundungsdifferenz.
        lTotal = this.TotalErtragNettoMitAkonto;
        lTotal = lTotal.Addiere(this.MWSTBetrag);
        return Rechnung.Rundungsart.RundeRechungstotal(lTotal.GetValueOrDefault(0.0m));
      } 
    }
    #endregion

    #region ILeistung getters & setters

    /// <summary>
    /// Siehe ILeistung.ID
    /// </summary>
    public int ID
    {
      // The view model's ID is the project's ID, and assigning it writes to the project entity.
      get { return Projekt.ID; }
      set { Projekt.ID = value; }
    }

    /// <summary>
    /// Siehe ILeistung._AlsGelöschtMarkiert
    /// </summary>
    public bool _AlsGelöschtMarkiert
    {
      get { return Projekt._AlsGelöschtMarkiert; }
      set { Projekt._AlsGelöschtMarkiert = value; }
    }

    /// <summary>
    /// Siehe ILeistung._IstNeu
    /// </summary>
    public bool _IstNeu
    {
      get { return Projekt._IstNeu; }
      set { Projekt._IstNeu = value; }
    }

    /// <summary>
    /// Die letztändere diese Rechnung.
    /// </summary>
    public DateTime? LetzteÄnderung
    {
      get { return Projekt.LetzteÄnderung; }
      set { Projekt.LetzteÄnderung = value; }
    }

    /// <summary>
    /// Der letzterändere dieser Rechnung.
    /// </summary>
    public string LetzterÄnderer
    {
      get { return Projekt.LetzterÄnderer; }
      set { Projekt.LetzterÄnderer = value; }
    }

    /// <summary>
    /// True falls Benutzer Periode definiert hat.
    /// </summary>
    public bool BenutzerHatPeriodeDefiniert
    {
      get { return mBenutzerHatPeriodeDefiniert; }
      set { mBenutzerHatPeriodeDefiniert = value; }
    }

    /// <summary>
    /// Bilde die ProjektspypendialogService Peirode (bzw. die Option
    /// Eintrag (s)chreiben in der Voransicht.) 
    /// </summary>
    public void BildePeriode()
    {
      // An automatic period is built only for invoices that are not stored yet and whose period
      // the user has not set. Stored invoices keep their StrPeriod.
      if (IstBestehendeRechnung)
      {
        return;
      }

      if (BenutzerHatPeriodeDefiniert)
      {
        return;
      }

      // Only active time entries define the period; expenses, material and the other kinds are
      // ignored. Without any time entry the period is cleared to null.
      var lErster = Zeiteinträge.OrderBy(x => x.Datum).FirstOrDefault();
      var lLetzter = Zeiteinträge.OrderBy(x => x.Datum).LastOrDefault();

      if ((lErster == null) || (lLetzter == null))
      {
        Rechnung.StrPeriod = null;
        return;
      }

      // Both dates use ToShortDateString, so the text follows the current culture's short date
      // pattern, joined by " - ".
      Rechnung.StrPeriod = lErster.Datum.ToShortDateString() + " - " + lLetzter.Datum.ToShortDateString();
    }

    /// <summary>
    /// Die MWSt-Daten ohne Ertragskontobezug.
    /// </summary>
    public List<MWStDaten> MWStDaten
    {
      // Recomputed from the grouped rows on every access.
      get { return BildeMWStDaten(MWStDatenGruppiertNachProzentsatzUndErtragskonto); }
    }

    public static List<MWStDaten> BildeMWStDaten(List<MWStDatenMitErtragskonto> pMWStDatenGruppiertNachSatzUndErtragskonto)
    {
      // Merges rows of equal rate across revenue accounts, summing revenue and VAT. Example: 8.1 %
      // on account A with revenue 100 and VAT 8.10, plus 8.1 % on account B with 50 and 4.05, give
      // one entry of 8.1 %, 150 and 12.15.
      return pMWStDatenGruppiertNachSatzUndErtragskonto
        .GroupBy(lMWStDatensatz => new { lMWStDatensatz.ProzentSatz })
        .Select(lGruppierteListe => new MWStDaten
                                      (
                                        lGruppierteListe.Key.ProzentSatz,
                                        lGruppierteListe.Sum(x => x.Ertrag),
                                        lGruppierteListe.Sum(x => x.MWStBetrag)
                                      )
                )
        .ToList();
    }


    public List<MWStDatenMitErtragskonto> MWStDatenGruppiertNachProzentsatzUndErtragskonto { get { return mMWStDatenGruppiertNachProzentsatzUndErtragskonto; } set { mMWStDatenGruppiertNachProzentsatzUndErtragskonto = value; } }

    public List<TMasterAccount> Ertragskonten
    {
      get
      {
        // Each revenue account appears once, as judged by Distinct with the account type's
        // equality.
        var lErtrsagskontenInRechnungesPositionen = MWStDatenGruppiertNachProzentsatzUndErtragskonto.Select(lMWStDatensatz => lMWStDatensatz.Ertragskonto);
        return lErtrsagskontenInRechnungesPositionen.Distinct().ToList();
      }
    }

    public bool ErtragswirksameBuchungenVorhanden
    {
      get
      {
        // Groups the rows by revenue account and is true when at least one account's revenue does
        // not sum to zero. Rows of +100 and -100 on the same account cancel out, so that account
        // does not count. The Select(Count) step does not change the number of groups, so the test
        // amounts to Any.
        return MWStDatenGruppiertNachProzentsatzUndErtragskonto
          .GroupBy(lMWStDatensatz => lMWStDatensatz.Ertragskonto)
          .Where(g => g.Sum(a => a.Ertrag) != new decimal(0, 0, 0, false, 1))
          .Select(g => g.Count())
          .Count() > 0;
      }
    }

    public string ErtragskontenKommasepariert
    {
      get
      {
        // Guards against a null list, which the setter allows, and returns empty text when there
        // are no rows.
        if (MWStDatenGruppiertNachProzentsatzUndErtragskonto == null)
        {
          return string.Empty;
        }
        if (!MWStDatenGruppiertNachProzentsatzUndErtragskonto.Any())
        {
          return string.Empty;
        }

        var lErtrsagskontenInRechnungesPositionen = MWStDatenGruppiertNachProzentsatzUndErtragskonto.Select(lDaten => lDaten.Ertragskonto);
        var lDistincteErtragskonten = lErtrsagskontenInRechnungesPositionen.Distinct();
        // Account labels are sorted by number and designation and joined with comma and space.
        IEnumerable<string> lErtragskontoBezeichnung = lDistincteErtragskonten.OrderBy(lErtragskonto=> lErtragskonto._KontoNrBezeichnung).Select(lErtragskonto => lErtragskonto._KontoNrBezeichnung);

        return String.Join(", ", lErtragskontoBezeichnung);
      }
    }

    public string MWSTSchlüsselKommasepariert
    {
      get
      {
        if (MWStDatenGruppiertNachProzentsatzUndErtragskonto == null)
        {
          return string.Empty;
        }
        if (!MWStDatenGruppiertNachProzentsatzUndErtragskonto.Any())
        {
          return string.Empty;
        }

        var lMWStSchlüsselInRechnungesPositionen = MWStDatenGruppiertNachProzentsatzUndErtragskonto.Select(lDaten => lDaten.MWSTSchlüssel);
        var lDistincteMWStSchlüssel = lMWStSchlüsselInRechnungesPositionen.Distinct();
        if (!lDistincteMWStSchlüssel.Any())
        {
          return string.Empty;
        }

        // Null keys are left out of the designations. If any row has a null key, the MWSTfrei
        // resource text is put first. Example: keys null, K1 and K2 give the MWSTfrei text
        // followed by the designations of K1 and K2.
        List<string> lMWStSchlüsselBezeichnung = lDistincteMWStSchlüssel.Where(lMWSTSchlüssel => lMWSTSchlüssel != null).Select(lMWSTSchlüssel => lMWSTSchlüssel.StrDesignation).ToList();

        if (lDistincteMWStSchlüssel.Any(lMWStSchlüssel => lMWStSchlüssel == null))
        {
          lMWStSchlüsselBezeichnung.Insert(0, Strings.MWSTfrei);
        }

        return String.Join(", ", lMWStSchlüsselBezeichnung);
      }
    }

    /// <summary>
    /// Siehe ILeistung.KundenNr
    /// </summary>
    public string KundenNr
    {
      // Reads from the captured project and requires its Kunde to be set.
      get { return mProjekt.Kunde.KundenNr; }
    }

    /// <summary>
    /// Siehe ILeistung.KundenName
    /// </summary>
    public string KundenName
    {
      get { return mProjekt.Kunde.KundenName; }
    }

    /// <summary>
    /// Siehe ILeistung.ProjektNr
    /// </summary>
    public string ProjektNr
    {
      get { return mProjekt.StrProjectNo; }
    }

    /// <summary>
    /// Siehe ILeistung.ProjektName
    /// </summary>
    public string ProjektName
    {
      get { return mProjekt.Name; }
    }

    public string Vermittler
    {
      get
      {
        // Without a second contact this returns null, not empty text, unlike most other text
        // properties here.
        if (mProjekt.TContact2 == null)
        {
          return null;
        }
        return mProjekt.TContact2.Adresse;
      }
    }

    /// <summary>
    /// Das Nettoertrag zur Darstellung in Voransicht; keine Ertgagseinträge => null.
    /// </summary>
    public decimal? ZeitErtragNettoNullFallsKeineEinträge
    {
      get
      {
        // Shows the stored amount only when active time entries exist. With none, it returns null
        // even if an amount is stored, so the preview can leave the line empty. The following
        // properties apply the same rule to their kinds.
        if (this.Zeiteinträge.Any())
        {
          return this.ZeitErtragNetto;
        }
        return null;
      }
    }

    public decimal? SpesenErtragNettoNullFallsKeineEinträge
    {
      get
      {
        if (this.Speseneinträge.Any())
        {
          return this.SpesenErtragNetto;
        }
        return null;
      }
    }

    public decimal? MaterialErtragNettoNullFallsKeineEinträge
    {
      get
      {
        if (this.Materialeinträge.Any())
        {
          return this.MaterialErtragNetto;
        }
        return null;
      }
    }

    public decimal? PauschalenErtragNettoNullFallsKeineEinträge
    {
      get
      {
        if (this.Pauschalen.Any())
        {
          return this.PauschalenErtragNetto;
        }
        return null;
      }
    }

    public decimal? PauschalenOhneZuAbschlägeErtragNettoNullFallsKeineEinträge
    {
      get
      {
        // Existence is judged on lump sums without the surcharge flag, while the amount shown is
        // the lump-sum total minus surcharges.
        if (this.PauschalenOhneZuAbschläge.Any())
        {
          return this.PauschalenOhneZuAbschlägeErtragNetto;
        }
        return null;
      }
    }

    public decimal? ZuAbschlägeErtragNettoNullFallsKeineEinträge
    {
      get
      {
        // Uses the same filter as ZuAbschläge: active lump sums with the surcharge flag.
        if (this.Pauschalen.FindAll(x => ((TLumpSum)x).ZuAbschlag).Any())
        {
          return this.ZuAbschlägeErtragNetto;
        }
        return null;
      }
    }

    public decimal? HonorarErtragNettoNullFallsKeineEinträge
    {
      get
      {
        if (this.Honorare.Any())
        {
          return this.HonorarErtragNetto;
        }
        return null;
      }
    }

    public decimal? AkontoguthabenNettoNullFallsKeineEinträge
    {
      get
      {
        if (this.AkontoeinträgeGuthaben.Any())
        {
          return this.AkontoguthabenNetto;
        }
        return null;
      }
    }

    public decimal? AkontoschuldNettoNullFallsKeineEinträge
    {
      get
      {
        if (this.AkontoeinträgeSchuld.Any())
        {
          return this.AkontoschuldNetto;
        }
        return null;
      }
    }

    public string RechnungsdruckDefinitionAlsText
    {
      get
      {
        // A project without a print definition yields empty text.
        if (mProjekt.TInvoiceRptDefinition == null)
        {
          return string.Empty;
        }

        return mProjekt.TInvoiceRptDefinition.StrDesignation;
      }
    }

    public string ProjektLeiterKommasepariert
    {
      get
      {
        return mProjekt.LeiterKommasepariert;
      }
    }

    public string ProjektMitgliederKommasepariert
    {
      get
      {
        return mProjekt.MitgliederKommasepariert;
      }
    }
    public string ProjekttypAlsText
    {
      get
      {
        if (mProjekt.TProjectType == null)
        {
          return string.Empty;
        }
        return mProjekt.TProjectType.StrDesignation;
      }
    }

    public string ProjektStatusAlsText
    {
      get
      {
        return mProjekt._StatusText;
      }
    }

    public string KostenträgerAlsText
    {
      get
      {
        if (mProjekt.TCostUnit == null)
        {
          return string.Empty;
        }
        return mProjekt.TCostUnit.DisplayMember;
      }
    }

    public ERechnungsempfänger ERechnungsempfänger
    {
      // A new recipient object is built from the invoice on every access.
      get { return new ERechnungsempfänger(mRechnung); }
    }

    public string ERechnungsdefinitionAlsText
    {
      get
      {
        var erechnungsempfänger = this.ERechnungsempfänger;
        if (erechnungsempfänger.ERechnungsdefinition == null)
        {
          return string.Empty;
        }
        return erechnungsempfänger.ERechnungsdefinition.Bezeichnung;
      }
    }

    public DateTime? Bestelldatum
    {
      get
      {
        return Rechnung.Bestelldatum;
      }
    }

    public string Bestellnummer
    {
      get
      {
        return Rechnung.Bestellreferenz;
      }
    }

    public string Zahlungskondition
    {
      get
      {
        // The invoice's own condition text wins when it is not blank. Otherwise the project's
        // payment condition is shown in the project language, which must then be set. With no
        // condition at all the result is empty.
        if (!string.IsNullOrWhiteSpace(mRechnung?.StrCondition))
        {
          return mRechnung.StrCondition;
        }

        if (mProjekt?.TMasterInvCondition == null)
        {
          return string.Empty;
        }

        return mProjekt.TMasterInvCondition.LiefereBezeichnung(mProjekt.TLanguage.Sprache);
      }
    }

    public string RundungsartAlsText
    {
      get
      {
        return mProjekt.RundungsartAlsText;
      }
    }

    /// <summary>
    /// Liefert die Adresse an welcher die Rechnung versendet wird (Rechnungsadresse).
    /// </summary>
    /// <returns></returns>
    public string Rechnungsadresse
    {
      get { return mProjekt.Rechnungsadresse; }
    }

    /// <summary>
    /// Liefert die für das Projekt spezifischen Rechnungstext zurück.
    /// </summary>
    /// <returns></returns>
    public string ProjektspezifischerRechnungstext
    {
      get { return mProjekt.StrInvoiceText; }
    }

    /// <summary>
    /// Der Title der Notiz 1 zu diesem Projekt.
    /// </summary>
    public string ProjektNotizenTitel1
    {
      get { return mProjekt.StrNotice1Title; }
    }

    /// <summary>
    /// Die Notiz 1 zu diesem Projekt.
    /// </summary>
    public string ProjektNotizen1
    {
      get { return mProjekt.StrNotice1; }
    }

    /// <summary>
    /// Der Title der Notiz 2 zu diesem Projekt.
    /// </summary>
    public string ProjektNotizenTitel2
    {
      get { return mProjekt.StrNotice2Title; }
    }

    /// <summary>
    /// Die Notiz 2 zu diesem Projekt.
    /// </summary>
    public string ProjektNotizen2
    {
      get { return mProjekt.StrNotice2; }
    }

    /// <summary>
    /// Der Title der Notiz 3 zu diesem Projekt.
    /// </summary>
    public string ProjektNotizenTitel3
    {
      get { return mProjekt.StrNotice3Title; }
    }

    /// <summary>
    /// Die Notiz 3 zu diesem Projekt.
    /// </summary>
    public string ProjektNotizen3
    {
      get { return mProjekt.StrNotice3; }
    }

    /// <summary>
    /// Der Title der Notiz4 zu diesem Projekt.
    /// </summary>
    public string ProjektNotizenTitel4
    {
      get { return mProjekt.StrNotice4Title; }
    }

    /// <summary>
    /// Die Notiz4 zu diesem Projekt.
    /// </summary>
    public string ProjektNotizen4
    {
      get { return mProjekt.StrNotice4; }
    }

    /// <summary>
    /// Budget and actual values are only stored here. ErtragBudgetBerechnet is a flag for whoever
    /// fills them.
    /// </summary>
    public bool ErtragBudgetBerechnet { get { return mErtragBudgetBerechnet; } set { mErtragBudgetBerechnet = value; } }
    public decimal? ErtragBudget { get { return mErtragBudget; } set { mErtragBudget = value; } }
    public decimal? ErtragIstWert { get { return mErtragIstWert; } set { mErtragIstWert = value; } }
    public decimal? AufwandIstWert { get { return mAufwandIstWert; } set { mAufwandIstWert = value; } }
    public decimal? BereitsVerrechnet { get { return mBereitsVerrechnet; } set { mBereitsVerrechnet = value; } }
    public decimal? DifferenzBudgetErtrag_Verrechnet
    {
      get
      {
        // Null when no budget is set. Otherwise the result is budget minus the amount already
        // billed, computed by Subtrahiere.
        if (ErtragBudget != null)
        {
           return ErtragBudget.Subtrahiere(BereitsVerrechnet); 
        }

        return null;
      }
    }
    #endregion

    #region IDisposable
    /// <summary>
    /// Räumt auf.
    /// </summary>
    public void Dispose()
    {
      // Empties the lists in place. The kind setters and ZurückgestellteEinträge store callers'
      // lists by reference, and PauschalenInklZurückgestellten and HonorareInklZurückgestellten
      // hand out the stored lists, so those outside references become empty too.
      mZurückgestellteEinträge.Clear();
      mZeiteinträge.Clear();
      mSpeseneinträge.Clear();
      mMaterialeinträge.Clear();
      mPauschalen.Clear();
      mHonorare.Clear();
      mAkontoeinträgeGuthaben.Clear();
      mAkontoeinträgeSchuld.Clear();
    }
    #endregion


    /// <summary>
    /// Liefert den Attributwert des gewünschten Attributs für das Projekt.
    /// </summary>
    /// <param name="pAttributID"></param>
    /// <returns></returns>
    public AttributWert LiefereAttributWert(Guid pAttributID)
    {
      // Attributes are read from the project, which matches the type LiefereObjektTyp reports.
      return Attribut.LiefereAttributWert(Projekt, pAttributID);
    }

    /// <summary>
    /// Liefert den Attributwert des gewünschten Attributs für das Projekt formatiert.
    /// </summary>
    /// <param name="pAttributID"></param>
    /// <returns></returns>
    public string LiefereAttributWertFormatiert(Guid pAttributID)
    {
      return LiefereAttributWert(pAttributID).WertFormatiert;
    }

    /// <summary>
    /// Liefert den Typen, des Projektes zurück.
    /// Der Type entspricht der Entitätsklasse, auf welcher die Attribute definiert sind.
    /// </summary>
    /// <returns></returns>
    public Type LiefereObjektTyp()
    {
      // Returns TProject rather than this class, because attribute values are looked up on the
      // project.
      return typeof(TProject);
    }
  }
}
