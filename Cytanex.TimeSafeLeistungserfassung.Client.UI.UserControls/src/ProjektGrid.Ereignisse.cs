/*
 * Handles two events of the project grid. InitializeRow styles the budgeting, post-calculation and
 * time-control cells of each visible row bound to a VMProjekt: each group gets either the normal
 * or the running-calculation appearance, depending on whether that group's data has been filled,
 * and then the additional attribute values are written. ClickCell turns clicks on the contact and
 * customer e-mail, homepage and phone columns into action requests. It activates the clicked row
 * first, and hands clicks on every other column to BehandleCellClick. Both handlers key cells by
 * property names obtained through MembersOf<VMProjekt>.GetName, so grid column keys must match the
 * view-model property names.
 */
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Documents.Excel;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  public partial class ProjektGrid : BasisGridMitZusätzlichenAttributen
  {
    #region Methoden

    /// <summary>
    /// Trägt für die Zellen mit Budgetierungsattribute Standardwerte ein, falls diese Daten noch nicht vorhanden sind
    /// </summary>
    private void mGridProjekte_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      // Hidden rows get neither styling nor additional attribute values from this handler.
      if (e.Row.Hidden) { return; }
      #region Temporär ausgeschlossen, damit die Spalten-Breiten nicht jedesmal verändert werden
      // While mZusätzlicheAttributSpaltenWerdenErzeugt is set, the handler returns before touching
      // any cell. This means no appearance or attribute value is changed during column generation.
      if (mZusätzlicheAttributSpaltenWerdenErzeugt) { return; }
      #endregion Temporär ausgeschlossen, damit die Spalten-Breiten nicht jedesmal verändert werden

      // Rows whose ListObject is not a VMProjekt are left exactly as they are.
      VMProjekt vmProjekt = e.Row.ListObject as VMProjekt;
      if (vmProjekt == null)
      {
        return;
      }
      // The underlying project is fetched here but is only used at the end, for the additional
      // attribute values.
      TProject projekt = vmProjekt.LiefereProjekt();
      // Eigenschaften letzte Budgetierungsrechnung Bearbeitet (Zugriff muss von der VmProjekat-Implementierung geschehen, kein Objektzugriff sonst gibts einen Stackoverflow)
      if (vmProjekt._BudgetierungDatenAbgefüllt == true)
      {
        // Filled budget data: all nine budget cells (income, expense and profit, each as budget,
        // actual value and difference) receive the shared normal appearance. The appearance is
        // assigned per cell, so a row that was earlier shown as "running calculation" is switched
        // back when it is initialized again.
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungErtragBudget)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungErtragIstwert)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungErtragDifferenz)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungAufwandBudget)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungAufwandIstwert)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungAufwandDifferenz)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungGewinnBudget)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungGewinnIstwert)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungGewinnDifferenz)].Appearance = this.mZellenDarstellungNormal;
        // Only the two profit cells, actual value and difference, get decimal formatting, and only
        // after the nine appearance assignments above. Income and expense cells keep the plain
        // normal appearance.
        FormatiereZelleMitDezimalwert(e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungGewinnIstwert)]);
        FormatiereZelleMitDezimalwert(e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungGewinnDifferenz)]);
      }
      else
      {
        // Budget data not yet filled: all nine cells show the running-calculation appearance. No
        // value formatting is applied, since there is no final value yet.
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungErtragBudget)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungErtragIstwert)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungErtragDifferenz)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungAufwandBudget)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungAufwandIstwert)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungAufwandDifferenz)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungGewinnBudget)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungGewinnIstwert)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._BudgetierungGewinnDifferenz)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
      }

      // Trägt für die Zellen mit Attributen der "Nachkalkulation" Standardwerte ein, falls diese Daten noch nicht vorhanden sind
      if (vmProjekt._NachkalkulationDatenAbgefüllt == true)
      {
        // Post-calculation works the same way: the boolean flag _NachkalkulationDatenAbgefüllt
        // decides between normal and running-calculation appearance for its six cells.
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationErtrag)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationAufwand)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationGewinn)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationVerrechnet)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationNochNichtVerrechnet)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationUmsatzrentabilität)].Appearance = this.mZellenDarstellungNormal;
        // Of the six post-calculation cells, only profit and return on sales are passed through
        // decimal formatting.
        FormatiereZelleMitDezimalwert(e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationGewinn)]);
        FormatiereZelleMitDezimalwert(e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationUmsatzrentabilität)]);
      }
      else
      {
        // Without post-calculation data, the six cells only get the running-calculation
        // appearance, with no formatting.
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationErtrag)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationAufwand)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationGewinn)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationVerrechnet)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationNochNichtVerrechnet)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._NachkalkulationUmsatzrentabilität)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
      }

      // Trägt für die Zellen mit Attributen der "Zeitkontrolle" Standardwerte ein, falls diese Daten noch nicht vorhanden sind
      if (vmProjekt._ZeitkontrolleDatenAbgefüllt == true)
      {
        // Time-control data filled: its seven cells get the normal appearance before the deviation
        // cells are formatted.
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleZeitvorgabe)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleVerwendet)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleRestaufwand)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleErledigtZuProzentual)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleErwartetesTotal)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleAbweichung)].Appearance = this.mZellenDarstellungNormal;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleAbweichungProzentual)].Appearance = this.mZellenDarstellungNormal;
        // Both deviation cells, absolute and percentage, are formatted from the same value
        // _ZeitkontrolleAbweichungInMinuten. The percentage cell's formatting therefore follows
        // the minute deviation, not the percentage it displays.
        FormatiereZelleMitZeitkontrolleAbweichung(e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleAbweichung)], vmProjekt._ZeitkontrolleAbweichungInMinuten);
        FormatiereZelleMitZeitkontrolleAbweichung(e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleAbweichungProzentual)], vmProjekt._ZeitkontrolleAbweichungInMinuten);
      }
      else
      {
        // Without time-control data, all seven cells show the running-calculation appearance, and
        // no deviation formatting is applied.
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleZeitvorgabe)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleVerwendet)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleRestaufwand)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleErledigtZuProzentual)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleErwartetesTotal)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleAbweichung)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
        e.Row.Cells[MembersOf<VMProjekt>.GetName(x => x._ZeitkontrolleAbweichungProzentual)].Appearance = this.mZellenDarstellungLaufendeBerechnung;
      }

      // Runs for every visible VMProjekt row after the three groups are styled, whether or not any
      // group's data is filled.
      SetzeZusätzlicheAttributWerte(e.Row, projekt);
    }

    private void mGridProjekte_ClickCell(object sender, ClickCellEventArgs e)
    {
      // Clicks in the filter row neither request an action nor reach BehandleCellClick.
      if (e.Cell.Row.IsFilterRow == true)
      {
        return;
      }
      // Eight columns are matched by key in this chain, and only the first match acts: three
      // e-mail columns, the customer homepage and four phone numbers. Each maps to exactly one
      // ViewAktionAngefordertEventArgs.AktionWert.
      if (e.Cell.Column.Key == MembersOf<VMProjekt>.GetName(x => x.KontaktEMailGeschäft))
      {
        // Activating the row before raising the request makes the clicked project the grid's
        // active row. Any handler of the action that reads the active row then works on this
        // project rather than on a previously selected one.
        e.Cell.Row.Activate();
        OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.SendeEMailGeschäft));
      }
      else if (e.Cell.Column.Key == MembersOf<VMProjekt>.GetName(x => x.KontaktEMailPrivat))
      {
        e.Cell.Row.Activate();
        OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.SendeEMailPrivat));
      }
      else if (e.Cell.Column.Key == MembersOf<VMProjekt>.GetName(x => x._KundeEMail))
      {
        // Customer e-mail, homepage and phone come from the underscore-prefixed properties. The
        // contact columns use the unprefixed Kontakt properties.
        e.Cell.Row.Activate();
        OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.SendeEMailKunde));
      }
      else if (e.Cell.Column.Key == MembersOf<VMProjekt>.GetName(x => x._KundeHomepage))
      {
        e.Cell.Row.Activate();
        OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ZeigeHomepageKunde));
      }
      else if (e.Cell.Column.Key == MembersOf<VMProjekt>.GetName(x => x._KundeTelefon))
      {
        // The customer's phone column requests RufeTelNrAn. The contact's main, direct and mobile
        // numbers each request their own call action below.
        e.Cell.Row.Activate();
        OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.RufeTelNrAn));
      }
      else if (e.Cell.Column.Key == MembersOf<VMProjekt>.GetName(x => x.KontaktTelefonHauptnummer))
      {
        e.Cell.Row.Activate();
        OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.RufeHauptTelNrAn));
      }
      else if (e.Cell.Column.Key == MembersOf<VMProjekt>.GetName(x => x.KontaktTelefonDirekt))
      {
        e.Cell.Row.Activate();
        OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.RufeDirektTelNrAn));
      }
      else if (e.Cell.Column.Key == MembersOf<VMProjekt>.GetName(x => x.KontaktTelefonMobil))
      {
        e.Cell.Row.Activate();
        OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.RufeMobilTelNrAn));
      }
      else
      {
        // Any column not matched above, including ordinary data columns, is passed on with the
        // original sender and event arguments. The eight link columns never reach
        // BehandleCellClick.
        BehandleCellClick(sender, e);
      }
    }

    #endregion Methoden
  }
}
