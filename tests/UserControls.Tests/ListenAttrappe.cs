/*
 * Stands in for a BasisGrid in controller tests by keeping its rows in plain lists. Added entries
 * go to Einträge and become the only selection, typed reads filter those lists by runtime type,
 * and whatever the controller pushes is kept in public fields for assertions.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex4.Common.Exceptions;

namespace UserControls.Tests
{
    /// <summary>
    /// Eine Liste ohne Grid, wie sie ein Controller sieht: hält ihre Einträge und eine Selektion und merkt sich, was der
    /// Controller an ihr tut (gültige Aktionen, gezeigte Fehler).
    /// </summary>
    internal class ListenAttrappe : BasisGrid
    {
        public readonly List<IDatenObjekt> Einträge = new List<IDatenObjekt>();
        public readonly List<IDatenObjekt> Selektion = new List<IDatenObjekt>();
        public readonly List<ExceptionBasis> GezeigteFehler = new List<ExceptionBasis>();
        /// <summary>
        /// Null until the controller first calls SetzeGültigeAktionen; it then holds the caller's
        /// list itself.
        /// </summary>
        public List<ViewAktionAngefordertEventArgs.AktionWert> GültigeAktionen;

        /// <summary>
        /// Clears any previous selection, so after each add only the new entry is selected.
        /// </summary>
        public override void FügeEintragHinzu(IDatenObjekt pObjekt)
        {
            Einträge.Add(pObjekt);
            Selektion.Clear();
            Selektion.Add(pObjekt);
        }

        public override List<T> LiefereEinträge<T>()
        {
            // The as-cast turns entries of another type into null and FindAll drops them, so mixed
            // contents yield only the T items.
            return Einträge.ConvertAll(x => x as T).FindAll(x => x != null);
        }

        public override T LiefereSelektiertenEintrag<T>()
        {
            // Find with an always-true predicate returns the first selected T, or default (null)
            // when none of that type is selected.
            return LiefereSelektierteEinträge<T>().Find(x => true);
        }

        public override List<T> LiefereSelektierteEinträge<T>()
        {
            return Selektion.ConvertAll(x => x as T).FindAll(x => x != null);
        }

        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            GültigeAktionen = pGültigeAktionen;
        }

        public override void ZeigeFehlermeldung(ExceptionBasis pException)
        {
            GezeigteFehler.Add(pException);
        }
    }
}
