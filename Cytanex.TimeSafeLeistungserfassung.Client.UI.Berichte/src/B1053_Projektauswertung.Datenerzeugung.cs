/*
 * Builds a project evaluation report from time entries, expense entries and lump sums.
 * ZeigeAnMitFilter stores the caller's criteria in mDecorator, overwrites the date range, switches
 * the tariff option on and opens a modal filter dialog that holds this report and the preview
 * window. ErzeugeBerichtsDaten loads the entries for the given criteria and groups them into
 * ZeitSpesenDatenGruppiert rows. It reads the tariff flag from mDecorator's criteria, not from its
 * parameter, so it depends on what ZeigeAnMitFilter stored there.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1053_Projektauswertung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region "_Methoden"

        #region "RuntimeDaten"

        private List<ZeitSpesenDatenGruppiert> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            List<ZeitSpesenDatenGruppiert> aDatenfelder = [];
            List<ILeistung> aLeistungen = [];
            List<TTimeService> aZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.ALLE);
            List<TExpenseService> aSpesen = BcSpeseneintrag.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.ALLE);
            List<TLumpSum> aPauschalen = BcPauschale.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.ALLE);
            aLeistungen.AddRange(aZeiteinträge);
            aLeistungen.AddRange(aSpesen);

            // The cast assumes the MitLeistungstarif entry exists and is a Filterkriterium. True
            // gives rows per customer, project, employee and day; false gives one row per project.
            bool aMitLeistungstarif = ((Filterkriterium)mDecorator.Filterkriterien[FilterkriteriumArt.MitLeistungstarif]).JaNein;
            if (aMitLeistungstarif)
            {
                // The key uses Datum.Date, so all of one employee's entries on one project and
                // calendar day merge into one row whatever their time of day. Sorting before
                // GroupBy fixes the order of the groups and of the entries inside each group.
                foreach (var aDaten in aLeistungen.OrderBy(lLeistung => lLeistung.Projekt._KundenName).ThenBy(lLeistung => lLeistung.Projekt.StrProjectName).ThenBy(lLeistung => lLeistung.Mitarbeiter.GanzerName).ThenBy(lLeistung => lLeistung.Datum).GroupBy(lLeistung => new { lLeistung.Datum.Date, lLeistung.Mitarbeiter, lLeistung.Projekt, lLeistung.Projekt.Kunde }))
                {
                    ZeitSpesenDatenGruppiert aDatenfeld = new(mDecorator.Kontext, aDaten.Key.Kunde, aDaten.Key.Projekt, aDaten.Key.Mitarbeiter, aDaten.Key.Date, [.. aDaten], aMitLeistungstarif);
                    aDatenfelder.Add(aDatenfeld);
                }
                // Lump sums are grouped without an employee, so this one placeholder employee is
                // passed for every lump-sum group.
                TEmployee lxPauschalen = new("ZZZZZPauschale", -999999);
                // This key uses the full Datum, not Datum.Date, so lump sums on the same day but
                // with different times form separate rows.
                foreach (var aDaten in aPauschalen.OrderBy(lPauschale => lPauschale.KundenName).ThenBy(lPauschale => lPauschale.Projekt.StrProjectName).ThenBy(lPauschale => lPauschale.Datum).GroupBy(lPauschale => new { lPauschale.Datum, lPauschale.Projekt, lPauschale.Kunde }))
                {
                    ZeitSpesenDatenGruppiert aDatenfeld = new(mDecorator.Kontext, aDaten.Key.Kunde, aDaten.Key.Projekt, lxPauschalen, aDaten.Key.Datum, [.. aDaten], aMitLeistungstarif);
                    aDatenfelder.Add(aDatenfeld);
                }
                // The employee rows and lump-sum rows were appended in two separate runs, so this
                // re-sort merges them into one customer, project, employee and date order.
                aDatenfelder = [.. aDatenfelder.OrderBy(lDatensatz => lDatensatz.KundenName).ThenBy(lDatensatz => lDatensatz.ProjektName).ThenBy(lDatensatz => lDatensatz.MitarbeiterName).ThenBy(lDatensatz => lDatensatz.Datum)];
            }
            else
            {
                // Only in this branch do lump sums join the same list as the other entries,
                // because the tariff branch groups them on their own.
                aLeistungen.AddRange(aPauschalen);
                // The grouping is by project alone, so ordering by date here only sets the order
                // of entries within each project's row.
                foreach (var aDaten in aLeistungen.OrderBy(lLeistung => lLeistung.Projekt._KundenName).ThenBy(lLeistung => lLeistung.Projekt.StrProjectName).ThenBy(lLeistung => lLeistung.Datum).GroupBy(lLeistung => new { lLeistung.Projekt }))
                {
                    // This overload takes no employee and no date, since a row covers a whole
                    // project.
                    ZeitSpesenDatenGruppiert aDatenfeld = new(mDecorator.Kontext, aDaten.Key.Projekt.Kunde, aDaten.Key.Projekt, [.. aDaten], aMitLeistungstarif);
                    aDatenfelder.Add(aDatenfeld);
                }
            }
            return aDatenfelder;
        }

        #endregion

        #endregion

        #region "_Eigenschaften"

        public BerichtTyp Typ => new(BerichtTyp.Konstanten.B1053_Projektauswertung);

        #endregion

        #region "_Methoden"

        #region "IBericht"

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The caller's object itself becomes the shared criteria. Any Von or Bis it carries is
            // removed and replaced by the first day of the current year and the end of the current
            // month.
            mDecorator.Filterkriterien = pFilterkriterien;
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Von);
            mDecorator.Filterkriterien.FügeHinzu(
                FilterkriteriumArt.Von,
                new Filterkriterium(DateTimeExtensions.ErsterTagDesJahres(DateTime.Today)));

            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Bis);
            mDecorator.Filterkriterien.FügeHinzu(
                FilterkriteriumArt.Bis,
                new Filterkriterium(DateTimeExtensions.LetzterTagDesMonats(DateTime.Today)));

            // The using block disposes the dialog once the modal ShowDialog call returns.
            using (FilterDialogBasis lFilterDialog = new FilterDialogB1053())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik aFilterControlsLogik =
                new FilterControlsStandardLogik(
                    mDecorator.Kontext,
                    lFilterDialog.FilterControls,
                    mDecorator.Filterkriterien);

                lFilterDialog.FilterControlsLogik = aFilterControlsLogik;

                // The tariff option is preset to true after the controls logic is created and
                // before LadeDaten, so the dialog opens with it switched on.
                aFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.MitLeistungstarif)._Filterkriterium = new Filterkriterium(true);

                lFilterDialog.LadeDaten();
                lFilterDialog.ShowDialog();
            }
        }

        #endregion

        #endregion
    }
}
