#region Using-Direktiven
using System;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  public partial class B1097_Projektauswertung_RALRAREX_Architekten : SectionReport, IBericht, IBerichtEreignisse
  {
    /// <summary>
    /// Datenverarbeitung für Seitenbericht <see cref="B1097_Projektauswertung_RALRAREX_Architekten"/>
    /// </summary>
    public partial class ProjektauswertungDaten
    {
      /// <summary>
      /// Konstruktor für Datensatz Tätigkeiten
      /// </summary>
      /// <param name="pTätigkeit">Die Tätigkeit</param>
      /// <param name="pBudge">Der Wert des Budgets</param>
      /// <param name="pProjekt">Das Projekt</param>
      /// <param name="pZeitleistungenProjekt">Die Zeitleistungen, welche dem Projekt zugeordnet sind</param>
      /// <param name="pBudgetPhase3Bis5">  Summe der Budgets der Phasen 3 bis 5 (als Wert)</param>
      /// <param name="pAnteilZeitbudgetPhase3Bis5">Summe der Zeitbudgets der Tätigkeiten aus den Phasen 3 bis 5 in Prozent </param>
      public ProjektauswertungDaten(TActivity pTätigkeit, decimal? pBudge, TProject pProjekt, List<TTimeService> pZeitleistungenProjekt, decimal? pBudgetPhase3Bis5, decimal? pAnteilZeitbudgetPhase3Bis5)
      {
        // The fields must be assigned before the filtering below, because that filter reads
        // mZeitleistungenProjekt.
        mProjekt = pProjekt;
        mZeitleistungenProjekt = pZeitleistungenProjekt;
        mBudgetPhase3Bis5 = pBudgetPhase3Bis5;
        mAnteilZeitbudgetPhase3Bis5 = pAnteilZeitbudgetPhase3Bis5;
        this.Bezeichnung = pTätigkeit.StrDesignation;
        // Every time entry passed in must have TActivity set, because Equals is called on it. The
        // entries keep the order of the project list.
        this.Zeitleistungen = mZeitleistungenProjekt.Where(x => x.TActivity.Equals(pTätigkeit)).ToList();
        this.Budget = pBudge;
      }

      /// <summary>
      /// Konstruktor für Projektgruppen. Bezeichnung = Code 
      /// </summary>
      /// <param name="pProjektGruppe">Konkrete Projektgruppe, welcher die Zeitleistung zugewiesen sind</param>
      /// <param name="pProjekt">Das Projekt</param>
      /// <param name="pZeitleistungenProjekt">Die Zeitleistungen, welche dem Projekt zugeordnet sind</param>
      /// <param name="pBudgetPhase3Bis5">  Summe der Budgets der Phasen 3 bis 5 (als Wert)</param>
      /// <param name="pAnteilZeitbudgetPhase3Bis5">Summe der Zeitbudgets der Tätigkeiten aus den Phasen 3 bis 5 in Prozent </param>
      public ProjektauswertungDaten(IProjektGruppe pProjektGruppe, TProject pProjekt, List<TTimeService> pZeitleistungenProjekt, decimal? pBudgetPhase3Bis5, decimal? pAnteilZeitbudgetPhase3Bis5)
      {
        // mZeitleistungenProjekt must be set before LiefereZeitleistungen is called, because that
        // method iterates this field.
        mProjekt = pProjekt;
        mZeitleistungenProjekt = pZeitleistungenProjekt;
        mBudgetPhase3Bis5 = pBudgetPhase3Bis5;
        mAnteilZeitbudgetPhase3Bis5 = pAnteilZeitbudgetPhase3Bis5;
        this.Bezeichnung = pProjektGruppe.StrDesignation;
        // Only entries whose structure lies below the group's structure are kept, so nested
        // structures count toward their parent group.
        this.Zeitleistungen = LiefereZeitleistungen(pProjektGruppe);
        // A group without a budget leaves Budget null. The derived values then treat it as 0 and
        // show blank cells.
        this.Budget = pProjektGruppe.BudgetZeitErtrag;
      }



      /// <summary>
      /// Konstruktor für Projekte
      /// </summary>
      /// <param name="pProjekt">Projekt anhand welchem der Bericht generiert wird</param>
      /// <param name="pZeitleistungenProjekt">Zeitleistungen anhand welchen der Bericht generiert wird</param>
      /// <param name="pBudgetPhase3Bis5">  Summe der Budgets der Phasen 3 bis 5 (als Wert)</param>
      /// <param name="pAnteilZeitbudgetPhase3Bis5">Summe der Zeitbudgets der Tätigkeiten aus den Phasen 3 bis 5 in Prozent </param>
      public ProjektauswertungDaten(TProject pProjekt, List<TTimeService> pZeitleistungenProjekt, decimal? pBudgetPhase3Bis5, decimal? pAnteilZeitbudgetPhase3Bis5)
      {
        mProjekt = pProjekt;
        mZeitleistungenProjekt = pZeitleistungenProjekt;
        mBudgetPhase3Bis5 = pBudgetPhase3Bis5;
        mAnteilZeitbudgetPhase3Bis5 = pAnteilZeitbudgetPhase3Bis5;
        this.Bezeichnung = pProjekt.StrDesignation;
        // The project list is stored as the same reference. Later changes to that list also change
        // what this row sums.
        this.Zeitleistungen = mZeitleistungenProjekt;
      }

      /// <summary>
      /// Konstruktor für Datensätze mit kombinierter Gruppierung
      /// </summary>
      /// <param name="pProjektGruppen">Abhängig von der gesetzen Gruppierung kommen hier die konkreten Instanzen wie Projekt, Tätigkeit, Struktur etc. rein</param>
      /// <param name="pTeilGeleistet">Der Teil welcher geleistet wurde. Dieser wird anhand der ProjektGruppen ermittelt</param>
      /// <param name="pProjekt">Das Projekt</param>
      /// <param name="pZeitleistungenProjekt"> Zeitleistungen anhand welchen der Bericht generiert wird</param>
      /// <param name="pBudgetPhase3Bis5">  Summe der Budgets der Phasen 3 bis 5 (als Wert)</param>
      /// <param name="pAnteilZeitbudgetPhase3Bis5">Summe der Zeitbudgets der Tätigkeiten aus den Phasen 3 bis 5 in Prozent </param>
      public ProjektauswertungDaten(List<IProjektGruppe> pProjektGruppen, decimal pTeilGeleistet, TProject pProjekt, List<TTimeService> pZeitleistungenProjekt, decimal? pBudgetPhase3Bis5, decimal? pAnteilZeitbudgetPhase3Bis5)
      {
        mProjekt = pProjekt;
        mZeitleistungenProjekt = pZeitleistungenProjekt;
        mBudgetPhase3Bis5 = pBudgetPhase3Bis5;
        mAnteilZeitbudgetPhase3Bis5 = pAnteilZeitbudgetPhase3Bis5;

        // Null groups are skipped. The filter is lazy and is evaluated again by each of the two
        // following lines.
        IEnumerable<IProjektGruppe> filtered = pProjektGruppen.Where(o => o != null);
        // If several groups cover the same structure, an entry may appear once per matching group
        // and is then counted more than once.
        this.Zeitleistungen = filtered.SelectMany(x => LiefereZeitleistungen(x)).ToList();
        // Sum over decimal? ignores null budgets and returns 0 when no group remains.
        this.Budget = filtered.Sum(x => x.BudgetZeitErtrag);
        this.TeilGeleistet = pTeilGeleistet;

      }

      /// <summary>
      /// Konstruktor für Datensätze mit kombinierter Gruppierung und Budget-Änderung
      /// </summary>
      /// <param name="pProjektGruppe">Abhängig von der gesetzen Gruppierung kommen hier die konkreten Instanzen wie Projekt, Tätigkeit, Struktur etc. rein</param>
      /// <param name="pBudget">Der Wert des Budgets</param>
      /// <param name="pTeilGeleistet">Der Teil welcher geleistet wurde. Dieser wird anhand der ProjektGruppen ermittelt</param>
      /// <param name="pProjekt">Das Projekt</param>
      /// <param name="pZeitleistungenProjekt">Zeitleistungen anhand welchen der Bericht generiert wird</param>
      /// <param name="pBudgetPhase3Bis5">  Summe der Budgets der Phasen 3 bis 5 (als Wert)</param>
      /// <param name="pAnteilZeitbudgetPhase3Bis5">Summe der Zeitbudgets der Tätigkeiten aus den Phasen 3 bis 5 in Prozent </param>
      public ProjektauswertungDaten(IProjektGruppe pProjektGruppe, decimal? pBudget, decimal pTeilGeleistet, TProject pProjekt, List<TTimeService> pZeitleistungenProjekt, decimal? pBudgetPhase3Bis5, decimal? pAnteilZeitbudgetPhase3Bis5) :
        this(pProjektGruppe, pProjekt, pZeitleistungenProjekt, pBudgetPhase3Bis5, pAnteilZeitbudgetPhase3Bis5)
      {
        mProjekt = pProjekt;
        mZeitleistungenProjekt = pZeitleistungenProjekt;
        mBudgetPhase3Bis5 = pBudgetPhase3Bis5;
        mAnteilZeitbudgetPhase3Bis5 = pAnteilZeitbudgetPhase3Bis5;
        // This replaces the BudgetZeitErtrag that the chained constructor took from the group. The
        // explicit budget wins.
        this.Budget = pBudget;
        // The chained constructor leaves TeilGeleistet unset, so it is assigned only here.
        this.TeilGeleistet = pTeilGeleistet;
      }

      /// <summary>
      /// Liefert die Instanz der eigenen Klasse
      /// </summary>
      public ProjektauswertungDaten Instanz
      {
        get
        {
          return this;
        }
      }

      /// <summary>
      /// Hilfslegende , Tätigkeitsbezeichnung
      /// </summary>
      public string Bezeichnung { get; private set; }

      /// <summary>
      /// Hilfslegende , Budget des Projekts
      /// </summary>
      public decimal? Budget { get; set; }

      /// <summary>
      /// Hilfslegende, Teilbudget in Prozent
      /// </summary>
      private decimal? TeilBudgetUngerundet
      {
        get
        {
          decimal divisor = mBudgetPhase3Bis5 ?? decimal.Zero;
          // Part budget = share of phases 3 to 5 divided by the phase 3 to 5 budget, times this
          // row's budget. For example, 20 / 400000 * 100000 = 5. A missing or zero phase total
          // gives 0 instead of a DivideByZeroException, and the next line turns that 0 into a
          // blank cell.
          var result = divisor != decimal.Zero ? (mAnteilZeitbudgetPhase3Bis5 ?? decimal.Zero) / divisor * (Budget ?? decimal.Zero) : decimal.Zero;
          return LiefereNULLFallsWertNull(result);
        }
      }
      /// <summary>
      /// Hilfslegende, Teilbudget in Prozent (halbe Prozente runden)
      /// </summary>
      public decimal? TeilBudget 
      { 
        get
        {
          // The displayed part budget is rounded, while BudgetGeleistet keeps working with the
          // unrounded value.
          return RundeAufHalbeProzent(TeilBudgetUngerundet);          
        }
      }

      /// <summary>
      /// Gewichtete Stunden, Aufwand
      /// </summary>
      public decimal? Aufwand
      {
        get
        {
          // Sum over an empty list returns 0, not null, so Aufwand is 0 for a row without entries.
          return Zeitleistungen.Sum(x => x.NettoBetragDauerXStundensatzGerundet);
        }
      }

      /// <summary>
      /// Betrag Verfügbar (Kostenrahmen ./. Aufwand)
      /// </summary>
      public decimal? DifferenzAufwand
      {
        get
        {
          // A missing budget or effort counts as 0. A difference of exactly 0 is shown blank, just
          // like a missing value.
          return LiefereNULLFallsWertNull((Budget ?? decimal.Zero) - (Aufwand ?? decimal.Zero));
        }
      }

      /// <summary>
      /// Liefert die Dauer in Minuten (so wie diese in der Datenbank in tService.NettoDauerMinuten abgelegt ist)
      /// </summary>
      public int DauerInMinuten
      {
        get
        {
          return BcZeiteintrag.BildeSummeDauerInMinuten(this.Zeitleistungen);
        }
      }

      /// <summary>
      /// Stunden, Summe aller Stunden in Stunden:Minuten
      /// </summary>
      public string Stunden
      {
        get
        {
          return KonvertierFunktionen.MinutenToString(DauerInMinuten);
        }
      }

      /// <summary>
      /// Stundensatz Ø
      /// Bsp: 189.97/135:50
      /// </summary>
      public decimal? StundensatzDurch
      {
        get
        {
          // Without booked minutes no average rate exists. Returning null avoids a division by
          // zero and leaves the cell blank.
          if (DauerInMinuten == 0) return null;

          // DauerInMinuten is cast to decimal before dividing by 60, so the hours keep their
          // fraction instead of falling to integer division. For example, 8150 minutes is 135:50,
          // or about 135.83 hours, and 25800 / 135.83 gives a rate of about 189.94.
          var result = (Aufwand ?? decimal.Zero) / ((decimal)DauerInMinuten / 60);
          // The average rate is rounded with the rounding mode of the project, not of the time
          // entries.
          return mProjekt.Rundungsart.Runde(result);
        }
      }
      /// <summary>
      /// Stundensatz Ø Effektiv
      /// Bsp: 170.–/135:50
      /// </summary>
      public decimal? StundensatzDurchEffektiv
      {
        get
        {
          if (DauerInMinuten == 0) return null;
          // The effective rate divides the budget, not the effort, by the booked hours. It
          // therefore shows what each hour is worth against the budget.
          var result = (Budget ?? decimal.Zero) / ((decimal)DauerInMinuten / 60);
          return mProjekt.Rundungsart.Runde(result);
        }
      }

      /// <summary>
      /// Teil geleistet, Geschätzte Leistung in Prozent (Teil geleistet aktuelle Phase in %* Anteil Zeitbudget Phase 3.1 bis 5.3 )
      /// </summary>
      public decimal? TeilGeleistet { get; set; }

      /// <summary>
      /// Budget geleistet, CHF
      /// </summary>
      public decimal? BudgetGeleistet
      {
        get
        {
          decimal divisor = TeilBudgetUngerundet ?? decimal.Zero;
          // Budget achieved = budget divided by the unrounded part budget, times the part
          // achieved. For example, 100000 / 5 * 2.5 = 50000. The unrounded value is used as the
          // divisor so the half-percent rounding of TeilBudget does not change the amount. A zero
          // or missing part budget gives 0, which shows as blank.
          decimal result = divisor != decimal.Zero ? (Budget ?? decimal.Zero) / divisor * (TeilGeleistet ?? decimal.Zero) : decimal.Zero;
          // The project's rounding mode is applied first. A result that rounds to 0 is therefore
          // also shown blank.
          return LiefereNULLFallsWertNull(mProjekt.Rundungsart.Runde(result));
        }
      }

      #region Private Methoden

      /// <summary>
      /// runden von Prozenten auf halbe Prozente
      /// </summary>
      /// <param name="pBetrag">Betrag/Prozent</param>
      /// <returns>gerundeter Betrag/Prozent</returns>
      private static decimal? RundeAufHalbeProzent(decimal? pBetrag)
      {
        // A missing part budget stays null so the report cell remains blank instead of showing 0.
        if (pBetrag == null) return null;
        // Multiplying by 200 and rounding to whole units yields steps of 0.005, which is half a
        // percent when the value is a fraction. For example, 0.1234 becomes 24.68, rounds to 25
        // and returns 0.125. Math.Round without a MidpointRounding argument rounds to even, so
        // 0.0025 becomes 0.5, rounds to 0 and returns 0.
        return Math.Round((pBetrag ?? 0) * 200, 0) / 200;
      }

      /// <summary>
      /// Liefert NULL wenn Wert gleich NULL oder Wert gleich 0; der Wert null wird dann im Bericht als  “ ” angezeigt.
      /// </summary>
      /// <param name="pWert">Wert</param>
      /// <returns>NULL oder Wert</returns>
      private static decimal? LiefereNULLFallsWertNull(decimal? pWert)
      {
        if (pWert == null) return null;
        // Both null and 0 become null, so the report prints an empty cell rather than 0.
        if (pWert == 0) return null;
        return pWert;
      }

      /// <summary>
      /// Listet die Zeitleistungen der Projektgruppe auf.
      /// Je nach Selektierten Datum ist eine PM nicht immediat die Gruppe , sondern, die Gruppe könnte beziehen, Sachen wie, Struktur/Tätigkeit/Projekt etc...
      /// Um bei jeder Berichtlung nicht immer wieder eine andere Liste betrachten zu müssen, wurde dies so gelöst.
      /// </summary>
      /// <param name="pProjektGruppe">Projektgruppe</param>
      /// <returns>Liste von TTimeServices</returns>
      private List<TTimeService> LiefereZeitleistungen(IProjektGruppe pProjektGruppe)
      {
        var zeitleistungen = new List<TTimeService>();

        // The structure test is run once per entry, so the cost grows with the number of project
        // entries for each group row.
        foreach (var service in mZeitleistungenProjekt)
        {
          // The check is done on the entry's structure, not on its activity or project. Entries
          // outside the group's structure subtree are dropped.
          if (BcProjekt.PrüfeIstLeistungUnterhalbGruppe(mKontext, service.TStructure, pProjektGruppe.Struktur()))
          {
            zeitleistungen.Add(service);
          }
        }
        return zeitleistungen;
      }
      #endregion //Private Methoden

    }

    /// <summary>
    /// Konfiguration des Berichts <see cref="B1097_Projektauswertung_RALRAREX_Architekten"/>
    /// </summary>
    public class Konfiguration
    {
      /////////////////////////////////////////
      //// Abschnitt Konstruktion
      /////////////////////////////////////////


      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem die Summe der Budgets der Phasen 3 bis 5 enthalten ist
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld "Summe Budgets von Phase 3.0, 4.3 und 5.3 inkl. Nachträge"
      /// </remarks>
      /// <remarks>
      /// In der Demo-Installation liegt diese Summe im Freien Feld "Summe Budgets von Phase 3.0, 4.3 und 5.3 inkl. Nachträge"
      /// </remarks>
      public Guid FreiesFeldAnteilZeitbudgetPhase3Bis5 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Anteil Zeitbudget der Leistungsphase 3.0 an der Summe der Budgets 
      /// der Phasen 3 bis 5 in Prozent steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt dieser Wert im Freien Feld  "Teil geleistet Phase 3.1"
      /// </remarks>
      public Guid FreiesFeldTeilGeleistetPhase31 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Anteil Zeitbudget der Leistungsphase 3.2 an der Summe der Budgets 
      /// der Phasen 3 bis 5 in Prozent steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt dieser Wert im Freien Feld  "Teil geleistet Phase 3.2"
      /// </remarks>
      public Guid FreiesFeldTeilGeleistetPhase32 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Anteil Zeitbudget der Leistungsphase 3.3 an der Summe der Budgets 
      /// der Phasen 3 bis 5 in Prozent steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt dieser Wert im Freien Feld  "Teil geleistet Phase 3.3"
      /// </remarks>
      public Guid FreiesFeldTeilGeleistetPhase33 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Anteil Zeitbudget der Leistungsphase 4.1 an der Summe der Budgets 
      /// der Phasen 3 bis 5 in Prozent steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt dieser Wert im Freien Feld  "Teil geleistet Phase 4.1"
      /// </remarks>
      public Guid FreiesFeldTeilGeleistetPhase41 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Anteil Zeitbudget der Leistungsphase 5.1 an der Summe der Budgets 
      /// der Phasen 3 bis 5 in Prozent steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt dieser Wert im Freien Feld  "Teil geleistet Phase 5.1"
      /// </remarks>
      public Guid FreiesFeldTeilGeleistetPhase51 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Anteil Zeitbudget der Leistungsphase 5.2 an der Summe der Budgets 
      /// der Phasen 3 bis 5 in Prozent steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt dieser Wert im Freien Feld  "Teil geleistet Phase 5.2"
      /// </remarks>
      public Guid FreiesFeldTeilGeleistetPhase52 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Anteil Zeitbudget der Leistungsphase 5.3 an der Summe der Budgets 
      /// der Phasen 3 bis 5 in Prozent steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt dieser Wert im Freien Feld  "Teil geleistet Phase 5.3"
      /// </remarks>
      public Guid FreiesFeldTeilGeleistetPhase53 { get; set; } = Guid.Empty;

      //Budge Betrag freies Feld
      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.01 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget ohne Bauherrenberatung 6.01"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag601 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.02 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget Bauherrenberatung 6.02"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag602 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.03 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget DB Vertretung Bauherrenberatung 6.03"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag603 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.04 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget DB Gesamtleitung 6.04/WK II"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag604 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.05 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget DB Admin, IT, etc. 6.05"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag605 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.06 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget 3D V.1"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag606 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.07 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget 3D V.2"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag607 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.08 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget Fotos Staytus Quo"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag608 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.09 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget Fotos V.1"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag609 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.10 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget Fotos V.2"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag610 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.11 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget DB Denkmalpflege 6.11/WK III"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag611 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.12 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget DB TWP 6.12/WK IV"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag612 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.13 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget DB HLS 6.13/WK V"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag613 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.14 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget DB Bauphysik 6.14/WK VI"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag614 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.15 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget DB Akustik 6.15/WK VII"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag615 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.16 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget DB Farbgestaltung 6.16/WK VIII"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag616 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.17 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget DB Ausstellungsgestaltung 6.17/WKIX"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag617 { get; set; } = Guid.Empty;

      /// <summary>
      /// Zu konfigurieren ist hier das Freie Feld, in welchem der Budget Betrag der Leistungsphase 6.18 steht.
      /// </summary>
      /// <remarks>
      /// In der Kunden-Installation liegt diese Summe im Freien Feld  "Budget DB Umgebungsarbeiten 6.18/WK X"
      /// </remarks>
      public Guid FreiesFeldBudgeBetrag618 { get; set; } = Guid.Empty;

      /// <summary>
      /// Lädt die Konfiguration von einem String.
      /// </summary>
      /// <param name="pXMLKonfiguration">Der String mit der Konfiguration im XML-Format.</param>
      /// <returns>Die anhand des Strings umkonfigurierte Konfiguration.</returns>
      public static Konfiguration Lesen(string pXMLKonfiguration)
      {
        // An empty or whitespace-only string is not deserialized. Instead a new configuration with
        // the property initializers is returned.
        if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
        {
          return new Konfiguration();
        }
        else
        {
          // The XML must match the property names of this class so that the field keys are read
          // back.
          return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
        }
      }

      /// <summary>
      /// Erstellt eine Konfiguration mit den Standardwerten.
      /// </summary>
      /// <param name="pKontext">Der Kontext.</param>
      /// <returns>Die Konfiguration mit den Standardwerten.</returns>
      public static Konfiguration ErstelleMitDefaultWerten(IKontext pKontext)
      {
        return new Konfiguration();
      }


      /// <summary>
      /// Prüft, ob die Konfiguration sinnvolle Werte enthält.
      /// </summary>
      /// <param name="pKontext">Der Kontext für Datenbankzugriffe.</param>
      /// <returns>Enthält die Konfiguration sinnvolle Werte?</returns>
      public bool PrüfeKonfiguration(IKontext pKontext)
      {
        // The checks run in this order and stop at the first missing field. The user therefore
        // sees only one message at a time, even when several fields are missing.
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldAnteilZeitbudgetPhase3Bis5, "Anteil Zeitbudget Phase 3 bis 5")) return false;

        //Prüfung für jedes im Report verwendetes freies Feld: Nameskonvention für die Variable im Berichtsparameter (siehe Konfigurationsklasse): FreiesFeld & freies Feld
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldTeilGeleistetPhase31, "Teil geleistet Phase 3.1")) return false;
        // Each phase field is checked on its own, so a missing one is reported under its display
        // name.
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldTeilGeleistetPhase32, "Teil geleistet Phase 3.2")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldTeilGeleistetPhase33, "Teil geleistet Phase 3.3")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldTeilGeleistetPhase41, "Teil geleistet Phase 4.1")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldTeilGeleistetPhase51, "Teil geleistet Phase 5.1")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldTeilGeleistetPhase52, "Teil geleistet Phase 5.2")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldTeilGeleistetPhase53, "Teil geleistet Phase 5.3")) return false;


        //Freie Felder Budge Betrag
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag601, "Budge Betrag Phase 6.01")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag602, "Budge Betrag Phase 6.02")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag603, "Budge Betrag Phase 6.03")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag604, "Budge Betrag Phase 6.04")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag605, "Budge Betrag Phase 6.05")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag606, "Budge Betrag Phase 6.06")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag607, "Budge Betrag Phase 6.07")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag608, "Budge Betrag Phase 6.08")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag609, "Budge Betrag Phase 6.09")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag610, "Budge Betrag Phase 6.10")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag611, "Budge Betrag Phase 6.11")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag612, "Budge Betrag Phase 6.12")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag613, "Budge Betrag Phase 6.13")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag614, "Budge Betrag Phase 6.14")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag615, "Budge Betrag Phase 6.15")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag616, "Budge Betrag Phase 6.16")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag617, "Budge Betrag Phase 6.17")) return false;
        if (!PrüfeFreiesFeld(pKontext, this.FreiesFeldBudgeBetrag618, "Budge Betrag Phase 6.18")) return false;

        // This point is reached only when every configured field was found.
        return true;
      }





      /// <summary>
      /// Prueft optionale freie Felder
      /// </summary>
      /// <param name="pKontext">Der Kontext</param>
      /// <param name="pSchlüsselFreiesFeld">ID des freien Feldes</param>
      /// <param name="pNameFreiesFeld">Name des freien Feldes zur Anzeige im Warnungsdialog</param>
      /// <returns>Ist das freie Feld vorhanden?</returns>
      private static bool PrüfeFreiesFeld(IKontext pKontext, Guid pSchlüsselFreiesFeld, string pNameFreiesFeld)
      {
        // A field counts as present as soon as BcAttribut.Liefere returns an object for the key.
        // Its value is not checked here.
        if (BcAttribut.Liefere(pKontext, pSchlüsselFreiesFeld) != null)
          return true;

        // The message is only informational. The caller decides from the false return value how to
        // proceed.
        Meldungen.ZeigeInfoMeldung("Das freie Feld für '" + pNameFreiesFeld + "' "
          + "konnte nicht gefunden werden. Bitte überprüfen Sie die Berichts-Konfiguration!");
        // False signals the missing field to PrüfeKonfiguration, which then stops without checking
        // the remaining fields.
        return false;
      }

    }

  }
}
