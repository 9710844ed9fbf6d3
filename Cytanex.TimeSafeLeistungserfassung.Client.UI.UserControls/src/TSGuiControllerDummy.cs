namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  using System;
  using System.Windows.Forms;

  using Daten;

  using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
  using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
  using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

  /// <summary>
  /// Controller-Klasse die zum Testen der Views verwendet wird.
  /// </summary>
  public class GuiControllerDummy : GuiControllerBasis
  {
    /// <summary>
    /// Einfacher Konstruktor für den Test von Detail-Dialog
    /// </summary>
    /// <param name="pKontext">Der Kontext des Systems.</param>
    public GuiControllerDummy(IKontext pKontext) : this(pKontext, null)
    {
    }

    /// <summary>
    /// Einfacher Constructor für den Test des DetailDialoges
    /// </summary>
    /// <param name="pKontext">Der Kontext des Systems.</param>
    /// <param name="pListeView">Die Liste, die für diesen Controller gilt - die Aktualisierung der Liste wird bei DatenbankAended-Messages durchgeführt.</param>
    public GuiControllerDummy(IKontext pKontext, IListeView pListeView) : this(pKontext, null, pListeView)
    {
    }

    /// <summary>
    /// Einfacher Constructor für Tests des Views und FilterViews.
    /// </summary>
    /// <param name="pKontext">Der Kontext des Systems.</param>
    /// <param name="pFilterView">Die Filter-View, die für diesen Controller gilt.</param>
    /// <param name="pListeView">Die Liste, die für diesen Controller gilt - die Aktualisierung der Liste wird bei DatenbankAended-Messages durchgeführt.</param>
    public GuiControllerDummy(IKontext pKontext, IFilterView pFilterView, IListeView pListeView) : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, false)
    {
    }

    /// <summary>
    /// Does nothing, so a view under test keeps its default layout whatever Datensicht is passed.
    /// </summary>
    public override void LadeLayoutEinstellungen(Datensicht pDatensicht = null)
    {
    }

    /// <summary>
    /// Always reports success, so callers that check the result go on as if the layout had been
    /// saved.
    /// </summary>
    public override bool SpeichereLayoutEinstellungen()
    {
      return true;
    }

    /// <summary>
    /// Key presses in the list are ignored, so list keyboard handling cannot be exercised through
    /// this controller.
    /// </summary>
    protected override void BehandleListeKeyDown(object sender, KeyEventArgs e)
    {
    }

    /// <summary>
    /// Opens no detail view; the test stays on the list or filter view.
    /// </summary>
    public override void ZeigeDetail(IDatenObjekt pObjekt, IView pBesitzer, bool pInEigenemKontext = true, bool pDetailsInNeuemControllerAngezeigt = false)
    {
      
    }

    /// <summary>
    /// Everything that deletes, creates, checks or opens details throws, so a test that reaches one
    /// of these paths fails at once.
    /// </summary>
    protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
    {
      throw new NotImplementedException();
    }

    protected override void ZeigeHauptDetailView(IView pDetailDialogView)
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Object stands for "any type", as this controller manages no concrete data type.
    /// </summary>
    public override Type TypVerwalteteObjekte => typeof(Object);

    protected override IDatenObjekt LiefereHauptObjekt(IDatenObjekt pDatenObjekt, bool pGuiControllerBestimmung)
    {
      throw new NotImplementedException();
    }

    protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
    {
      throw new NotImplementedException();
    }

    public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
    {
      throw new NotImplementedException();
    }

    protected override string LiefereDetailDialogTitel(IDatenObjekt pObjekt)
    {
      throw new NotImplementedException();
    }

    public override IDatenObjekt ErzeugeEintrag()
    {
      throw new NotImplementedException();
    }

    public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
    {
      throw new NotImplementedException();
    }

    protected override IDatenObjekt ErzeugeEintragBeimLöschen(int pObjektId, IView pBesitzer)
    {
      throw new NotImplementedException();
    }

    protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Does nothing, so change messages reaching the list cause no reload here.
    /// </summary>
    public override void AktualisiereListe()
    {
    }

    protected override IView ErzeugeDetailDialog()
    {
      throw new NotImplementedException();
    }
  }
}
