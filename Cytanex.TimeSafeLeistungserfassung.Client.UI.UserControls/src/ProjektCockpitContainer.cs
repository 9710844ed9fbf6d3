/*
 * Builds the project list filter from a tree of two checkbox groups, budget data and time-control
 * data, whose nodes are created in the designer and found by their Key strings. Aktivieren expands
 * the tree, disables every child option and hides the budget group when the licence lacks that
 * module. Each check change in the tree enables or disables a group's options and raises a request
 * to refresh the project list. LiefereFilterKriterien then reads the tree's check states and adds
 * them to the base criteria.
 */
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Infragistics.Win.UltraWinTree;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  public partial class ProjektCockpitContainer : BasisFilter
  {
    /// <summary>
    /// Alle benutzen Ressournen müssen freigegeben werden.
    /// </summary>
    /// <param name="disposing">true wenn verwaltete Ressourcen gelöscht werden sollen, ansonsten false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      if (disposing)
      {
        // The nodes are created only in InitializeComponent, so they are released only here.
        mBaum.Nodes.Clear();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// These keys must match the Key values given to the nodes in InitializeComponent, since every
    /// lookup goes through the Nodes indexer by key; renaming one side alone breaks the lookup.
    /// </summary>
    private const string mKeyZeigeBudgetierungsdaten = "ZeigeBudgetierungsdaten";
    private const string mKeyNurBudgetierte = "NurBudgetierte";
    private const string mKeyMitGewinn = "MitGewinn";
    private const string mKeyMitVerlust = "MitVerlust";
    private const string mKeyNurMitBudgetüberschreitungErtrag = "NurMitBudgetüberschreitungErtrag";
    private const string mKeyNurMitBudgetüberschreitungAufwand = "NurMitBudgetüberschreitungAufwand";

    /// <summary>
    /// Keys of the time-control group: the parent node and its three child options.
    /// </summary>
    private const string mKeyZeigeZeitkontrolledaten = "ZeigeZeitkontrolledaten";
    private const string mKeyNurMitZeitvorgabe = "NurMitZeitvorgabe";
    private const string mKeyMitZeitüberschreitung = "MitZeitüberschreitung";
    private const string mKeyOhneZeitüberschreitung = "OhneZeitüberschreitung";

    public ProjektCockpitContainer()
    {
      InitializeComponent();
    }

    #region Object

    #endregion

    #region Basis
    /// <summary>
    /// Diese Methode wird aufgerufen nachdem diese Viewklasse dem
    /// durch den Parameter angegebenen Kontext zugeordnet wird.
    /// </summary>
    /// <param name="pKontext">The current context.</param>
    /// <param name="pBesitzer">The current owner.</param>
    public override void Aktivieren(IKontext pKontext, IView pBesitzer)
    {
      // Information von der Basisklasse anfordern
      base.Aktivieren(pKontext, pBesitzer);

      // Both parent nodes start unchecked in the designer, so their children are disabled here to
      // match that state; later checks re-enable them in mBaum_AfterCheck.
      mBaum.ExpandAll();
      foreach (UltraTreeNode Knoten in mBaum.Nodes[mKeyZeigeBudgetierungsdaten].Nodes)
      {
        Knoten.Enabled = false;
      }
      foreach (UltraTreeNode Knoten in mBaum.Nodes[mKeyZeigeZeitkontrolledaten].Nodes)
      {
        Knoten.Enabled = false;
      }

      // Only the budget group depends on the licence; hiding it leaves its check state unchanged,
      // so LiefereFilterKriterien still reads it.
      if (!mKontext.Lizenz.ModulBudgetierungNachkalkulation)
      {
        mBaum.Nodes[mKeyZeigeBudgetierungsdaten].Visible = false;
      }
    }

    /// <summary>
    /// Diese Methode wird aufgerufen nachdem diese Viewklasse vom Kontext
    /// zurück genommen wird, aktuell zum Beispiel wenn andere Module aktiv
    /// werden.
    /// </summary>
    public override void DeAktivieren()
    {
      // The flag is set before base.DeAktivieren runs, so it is already in place while the base
      // class deactivates.
      mEreignisseUnterdrücken = true;

      base.DeAktivieren();
    }
    #endregion

    /// <summary>
    /// Wired to AfterCheck in InitializeComponent, so it runs for a check change on any node,
    /// parent or child.
    /// </summary>
    private void mBaum_AfterCheck(object sender, NodeEventArgs e)
    {
      // Die Filteroptionen zusätzlich aktivieren/deaktivieren
      if (e.TreeNode.Key == mKeyZeigeBudgetierungsdaten
          || e.TreeNode.Key == mKeyZeigeZeitkontrolledaten)
      {
        // Only a fully checked parent counts as active; any other state disables the options.
        bool Aktiviert = (e.TreeNode.CheckedState==CheckState.Checked);

        // Only the direct children are changed; the tree has no deeper levels.
        foreach (UltraTreeNode Knoten in e.TreeNode.Nodes)
        {
          Knoten.Enabled = Aktiviert;
        }
      }

      // Es wird immer das gleiche gemacht. Ereignis neu anfordern
      OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.AktualisiereProjektliste));
    }

    private UltraTreeNode SucheKnoten(UltraTreeNode pKnoten, string pKey)
    {
      if (pKnoten.Key == pKey)
      {
        return pKnoten;
      }

      foreach (UltraTreeNode Knoten in pKnoten.Nodes)
      {
        UltraTreeNode GesuchterKnoten = SucheKnoten(Knoten, pKey);

        if (GesuchterKnoten != null)
        {
          return GesuchterKnoten;
        }
      }

      return null;
    }

    /// <summary>
    /// Starts from the base class criteria and adds a group's entries only when its parent node is
    /// checked.
    /// </summary>
    public override Filterkriterien LiefereFilterKriterien()
    {
      Filterkriterien ColFilterkriterien = base.LiefereFilterKriterien();

      // Example: with the budget parent checked and the designer defaults, the entries are
      // ZeigeBudgetierungsdaten true, NurBudgetierte true, MitGewinn true, MitVerlust true and
      // both budget overrun options false.
      if (mBaum.Nodes[mKeyZeigeBudgetierungsdaten].CheckedState == CheckState.Checked)
      {
        ColFilterkriterien.Add(FilterkriteriumArt.ProjekteZeigeBudgetierungsdaten, new Filterkriterium(true));
        ColFilterkriterien.Add(FilterkriteriumArt.ProjekteNurBudgetierte, new Filterkriterium(mBaum.Nodes[mKeyZeigeBudgetierungsdaten].Nodes[mKeyNurBudgetierte].CheckedState == CheckState.Checked));
        ColFilterkriterien.Add(FilterkriteriumArt.ProjekteMitGewinn, new Filterkriterium(mBaum.Nodes[mKeyZeigeBudgetierungsdaten].Nodes[mKeyMitGewinn].CheckedState == CheckState.Checked));
        ColFilterkriterien.Add(FilterkriteriumArt.ProjekteMitVerlust, new Filterkriterium(mBaum.Nodes[mKeyZeigeBudgetierungsdaten].Nodes[mKeyMitVerlust].CheckedState == CheckState.Checked));
        ColFilterkriterien.Add(FilterkriteriumArt.ProjekteNurMitBudgetüberschreitungErtrag, new Filterkriterium(mBaum.Nodes[mKeyZeigeBudgetierungsdaten].Nodes[mKeyNurMitBudgetüberschreitungErtrag].CheckedState == CheckState.Checked));
        ColFilterkriterien.Add(FilterkriteriumArt.ProjekteNurMitBudgetüberschreitungAufwand, new Filterkriterium(mBaum.Nodes[mKeyZeigeBudgetierungsdaten].Nodes[mKeyNurMitBudgetüberschreitungAufwand].CheckedState == CheckState.Checked));
      }

      if (mBaum.Nodes[mKeyZeigeZeitkontrolledaten].CheckedState == CheckState.Checked)
      {
        ColFilterkriterien.Add(FilterkriteriumArt.ProjekteZeigeZeitkontrolledaten, new Filterkriterium(true));
        // The child values are read from the check state alone, whether or not the node is
        // enabled; with the defaults all three are true.
        ColFilterkriterien.Add(FilterkriteriumArt.ProjekteNurMitZeitvorgabe, new Filterkriterium(mBaum.Nodes[mKeyZeigeZeitkontrolledaten].Nodes[mKeyNurMitZeitvorgabe].CheckedState == CheckState.Checked));
        ColFilterkriterien.Add(FilterkriteriumArt.ProjekteMitZeitüberschreitung, new Filterkriterium(mBaum.Nodes[mKeyZeigeZeitkontrolledaten].Nodes[mKeyMitZeitüberschreitung].CheckedState == CheckState.Checked));
        ColFilterkriterien.Add(FilterkriteriumArt.ProjekteOhneZeitüberschreitung, new Filterkriterium(mBaum.Nodes[mKeyZeigeZeitkontrolledaten].Nodes[mKeyOhneZeitüberschreitung].CheckedState == CheckState.Checked));
      }

      return ColFilterkriterien;
    }
  }
}
