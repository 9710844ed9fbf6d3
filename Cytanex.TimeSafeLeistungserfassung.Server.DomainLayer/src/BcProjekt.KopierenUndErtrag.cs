/*
 * Copies activities and structure subtrees into projects or groups, creates structure entries, and
 * sums actual income per service type. Kopiere checks whether the move is possible, then either
 * copies a single activity or walks a structure tree through the private KopiereStruktur, which
 * creates each group copy with ErzeugeStruktur and copies every activity beneath it. The income
 * methods split on whether the given node is the project root: the root is summed with one
 * filtered query, a group by walking its own entries and its subgroups recursively.
 * BerechneIstWerte fills the income and expense actuals for time, expenses, material, lump sums
 * and fees before BerechneGewinn runs.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;


namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public partial class BcProjekt : IBcKomponente, IZugriffsControllerProjekte, IZugriffsControllerErweiterteDaten, IZugriffsControllerFreieFelder
    {

        /// <summary>
        /// Copies pQuellElement below pZielElement and returns the new object: an activity copy
        /// when the source is a TActivity, a copied structure subtree when it is a TStructure.
        /// </summary>
        public static IDatenObjekt Kopiere(IKontext pKontext, IDatenObjekt pQuellElement, IDatenObjekt pZielElement)
        {
            try
            {
                if (!IstVerschiebenMöglich(pQuellElement, pZielElement))
                {
                    // A move that is not possible yields null instead of an exception, so callers
                    // must check the result.
                    return null;
                }
                if (pQuellElement is TActivity)
                {
                    TActivity lTactivity = (TActivity)pQuellElement;

                    // The as cast gives null when the target is not an IProjektGruppe, and that
                    // null is passed on to ErzeugeKopie as it is.
                    return BcTätigkeit.ErzeugeKopie(pKontext, lTactivity, pZielElement as IProjektGruppe);
                }
                else if (pQuellElement is TStructure)
                {
                    if (pZielElement is IProjektGruppe)
                    {
                        TStructure Quelle = (TStructure)pQuellElement;

                        return KopiereStruktur(pKontext, Quelle, (IProjektGruppe)pZielElement, ((IProjektGruppe)pZielElement).Projekt);
                    }
                    else
                        throw new System.NotImplementedException("Das Zielelement muss das Interface 'IProjektGruppe' implementieren!");
                }
                else
                    throw new System.NotImplementedException("Unbekannte Kombination von Quelle und Ziel");
            }
            catch (ProjektException)
            {
                // Rethrowing a ProjektException unchanged keeps it from being wrapped a second
                // time by the handler below.
                throw;
            }
            catch (Exception ex)
            {
                // Every other exception, including the NotImplementedException thrown above and
                // any cast failure during the recursive copy, surfaces as KopierenFehlgeschlagen
                // with the original as inner exception.
                throw new ProjektException(ProjektException.ExDetail.KopierenFehlgeschlagen, ex);
            }
        }
        private static TStructure KopiereStruktur(IKontext pKontext, TStructure pQuelle, IProjektGruppe pZiel, TProject pProjekt)
        {
            // The children are read from the source before the copy of the source is created under
            // pZiel.
            List<TStructure> lUnterstukuren = pQuelle._Unterstrukturen();

            TStructure lZiel = BcProjekt.ErzeugeStruktur(pKontext, pZiel, pQuelle);

            // pProjekt is handed down unchanged through the recursion, so every copied structure
            // at every depth is assigned the project of the top-level target.
            lZiel.TProject = pProjekt;

            foreach (TStructure Unterstruktur in lUnterstukuren)
            {
                switch (Unterstruktur.ArtDerStruktur)
                {
                    case TStructure.ArtDerStrukturWert.Tätigkeit:
                        BcTätigkeit.ErzeugeKopie(pKontext, Unterstruktur.TActivity, lZiel);
                        break;
                    case TStructure.ArtDerStrukturWert.Gruppe:
                        // The new copy becomes the parent of the copied subgroup, so the nesting
                        // of the source is rebuilt level by level; this needs the created
                        // TStructure to be usable as an IProjektGruppe.
                        KopiereStruktur(pKontext, Unterstruktur, (IProjektGruppe)lZiel, pProjekt);
                        break;
                    default:
                        // Any other kind stops the copy midway, while the structures created
                        // before this point have already been handed to pKontext.Speicher.
                        throw new System.NotImplementedException("Die Art der Unterstruktur wird nicht unterstützt! " + Unterstruktur.ArtDerStruktur.ToString());
                }
            }
            return lZiel;

        }
        /// <summary>
        /// Overwrites an existing structure with the values of another, including its parent and
        /// project, so the target ends up at the same place in the tree; the ID is not copied.
        /// </summary>
        public static void KopiereStruktur(TStructure pZuKopierendeStruktur, TStructure pZielStruktur)
        {
            // The active flag is taken from _IstAktiv of the source, not from its BActive field.
            pZielStruktur.BActive = pZuKopierendeStruktur._IstAktiv;
            pZielStruktur.DecBudgetExp = pZuKopierendeStruktur.DecBudgetExp;
            pZielStruktur.DecBudgetInc = pZuKopierendeStruktur.DecBudgetInc;
            pZielStruktur.LSortIndex = pZuKopierendeStruktur.LSortIndex;
            pZielStruktur.StrDesignation = pZuKopierendeStruktur.StrDesignation;
            pZielStruktur.TStructureParent = pZuKopierendeStruktur.TStructureParent;

            pZielStruktur.TProject = pZuKopierendeStruktur.TProject;
            pZielStruktur.TStructureParent = pZuKopierendeStruktur.TStructureParent;

        }
        /// <summary>
        /// Creates the root structure of a project; unlike ErzeugeStruktur it assigns no ID and has
        /// no parent other than itself.
        /// </summary>
        public static TStructure ErzeugeProjektStruktureintrag(IKontext pKontext, TProject pProjekt)
        {
            TStructure lNeueStruktur = new TStructure();
            lNeueStruktur.TStructureParent = lNeueStruktur; // Das Projekt wird dadurch erkannt
            pProjekt.Strukturen.Add(lNeueStruktur);
            lNeueStruktur.TProject = pProjekt;
            // The entry is linked to the project in both directions before it is registered with
            // the context store.
            pKontext.Speicher.FügeHinzu(lNeueStruktur);
            return lNeueStruktur;
        }
        /// <summary>
        /// Creates a child structure below pVater with the next free ID of the project and, when
        /// pKopieVon is given, takes over its activity flag, budgets, sort index and designation.
        /// </summary>
        public static TStructure ErzeugeStruktur(IKontext pKontext, IProjektGruppe pVater, TStructure pKopieVon = null)
        {
            TStructure lNeueStruktur = new TStructure();

            // The largest ID is read before the new entry is added at the Strukturen.Add call, so
            // it is not counted itself; with a largest ID of 17 the new entry gets 18.
            int lGrössteStrukturID = BcProjekt.LiefereGrössteStrukturID(pVater.Projekt);

            lNeueStruktur.ID = lGrössteStrukturID + 1;
            lNeueStruktur.TStructureParent = pVater.Struktur();
            pVater.Projekt.Strukturen.Add(lNeueStruktur);
            lNeueStruktur.TProject = pVater.Projekt;
            // Parent and project always come from pVater, never from pKopieVon, so a copy is
            // placed under the new parent.
            if (pKopieVon != null)
            {
                lNeueStruktur.BActive = pKopieVon._IstAktiv;
                lNeueStruktur.DecBudgetExp = pKopieVon.DecBudgetExp;
                lNeueStruktur.DecBudgetInc = pKopieVon.DecBudgetInc;
                lNeueStruktur.LSortIndex = pKopieVon.LSortIndex;
                lNeueStruktur.StrDesignation = pKopieVon.StrDesignation;
            }
            pKontext.Speicher.FügeHinzu(lNeueStruktur);
            return lNeueStruktur;
        }

        /// <summary>
        /// Collects the planned fees of the whole project up to pBis, filtered by the project's
        /// root structure.
        /// </summary>
        public static List<TFee> LiefereGeplanteHonorare(IKontext pKontext, TProject pProjekt, DateTime pBis)
        {

            Filterkriterien lFilter = Filterkriterien.LeereListe;
            lFilter.FügeHinzu(FilterkriteriumArt.Projekt, pProjekt.Struktur());
            lFilter.FügeHinzu(FilterkriteriumArt.BerechnetBis, pBis);
            lFilter.FügeHinzu(FilterkriteriumArt.BerechnetFakturaartWert, 1);

            return BcHonorarauftrag.LiefereGeplanteHonorare(pKontext, lFilter);
        }

        public static void BerechneIstWerte(IKontext pKontext, BudgetierungsZahlenProjekt pProjektBudgetZahlen, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung)
        {
            // The planned fees are fetched once and shared by the fee income and fee expense calls
            // below.
            List<TFee> lHonorare = LiefereGeplanteHonorare(pKontext, pProjektBudgetZahlen.Projekt, pProjektBudgetZahlen.KontrolleBis);

            // No date range is passed to any of these calls. Income takes only the target
            // currency, while every expense call also receives the base currency.
            pProjektBudgetZahlen.ZeitErtragIstwert = LiefereZeitErtrag(pKontext, pProjektBudgetZahlen.ProjektOderGruppe, pZielwährung, null, null);
            pProjektBudgetZahlen.ZeitAufwandIstwert = LiefereZeitAufwand(pKontext, pProjektBudgetZahlen.ProjektOderGruppe, pStammwährung, pZielwährung, null, null);

            pProjektBudgetZahlen.SpesenErtragIstwert = LiefereSpesenErtrag(pKontext, pProjektBudgetZahlen.ProjektOderGruppe, pZielwährung, null, null);
            pProjektBudgetZahlen.SpesenAufwandIstwert = LiefereSpesenAufwand(pKontext, pProjektBudgetZahlen.ProjektOderGruppe, pStammwährung, pZielwährung, null, null);

            pProjektBudgetZahlen.MaterialErtragIstwert = LiefereMaterialErtrag(pKontext, pProjektBudgetZahlen.ProjektOderGruppe, pZielwährung, null, null);
            pProjektBudgetZahlen.MaterialAufwandIstwert = LiefereMaterialAufwand(pKontext, pProjektBudgetZahlen.ProjektOderGruppe, pStammwährung, pZielwährung, null, null);

            pProjektBudgetZahlen.PauschalenErtragIstwert = LieferePauschalenErtrag(pKontext, pProjektBudgetZahlen.ProjektOderGruppe, pZielwährung, null, null);
            pProjektBudgetZahlen.PauschalenAufwandIstwert = LieferePauschalenAufwand(pKontext, pProjektBudgetZahlen.ProjektOderGruppe, pStammwährung, pZielwährung, null, null);

            pProjektBudgetZahlen.HonorareErtragIstwert = LiefereHonorarErtrag(pKontext, pProjektBudgetZahlen.ProjektOderGruppe, pZielwährung, null, null, pGeplanteHonorare: lHonorare);
            pProjektBudgetZahlen.HonorareAufwandIstwert = LiefereHonorarAufwand(pKontext, pProjektBudgetZahlen.ProjektOderGruppe, pStammwährung, pZielwährung, null, null, pGeplanteHonorare: lHonorare);

            // Profit is computed last because it depends on all actual values set above.
            pProjektBudgetZahlen.BerechneGewinn();
        }
        /// <summary>
        /// Fills only the time income and time expense actuals of a group, converting into the
        /// currency of the group's project.
        /// </summary>
        public static void BerechneZeitIstWerte(IKontext pKontext, BudgetierungsZahlenProjektgruppe pProjektgruppeBudgetZahlen, TMasterCurrency pStammwährung)
        {
            TMasterCurrency lZielwährung = pProjektgruppeBudgetZahlen.ProjektOderGruppe.Projekt.TMasterCurrency;

            pProjektgruppeBudgetZahlen.ZeitErtragIstwert = LiefereZeitErtrag(pKontext, pProjektgruppeBudgetZahlen.ProjektOderGruppe, lZielwährung, null, null);
            pProjektgruppeBudgetZahlen.ZeitAufwandIstwert = LiefereZeitAufwand(pKontext, pProjektgruppeBudgetZahlen.ProjektOderGruppe, pStammwährung, lZielwährung, null, null);

            pProjektgruppeBudgetZahlen.BerechneGewinn();
        }


        /// <summary>
        /// Dispatches to the income method of the given service type; pAkontoTyp is used only for
        /// Akonto and pGeplanteHonorare only for Honorar.
        /// </summary>
        public static decimal LiefereErtrag(IKontext pKontext, IProjektGruppe pProjektOderGruppe, Leistungsart pLeistungsart, TMasterCurrency pZielwährung, DateTime? pVon = null, DateTime? pBis = null, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Irrelevant, Konstanten.AkontoTyp pAkontoTyp = Konstanten.AkontoTyp.AkontoTotal, List<TFee> pGeplanteHonorare = null)
        {
            switch (pLeistungsart)
            {
                case Leistungsart.Zeit:
                    return LiefereZeitErtrag(pKontext, pProjektOderGruppe, pZielwährung, pVon, pBis, pVerrechnungsstatus);
                case Leistungsart.Spesen:
                    return LiefereSpesenErtrag(pKontext, pProjektOderGruppe, pZielwährung, pVon, pBis, pVerrechnungsstatus);
                case Leistungsart.Material:
                    return LiefereMaterialErtrag(pKontext, pProjektOderGruppe, pZielwährung, pVon, pBis, pVerrechnungsstatus);
                case Leistungsart.Pauschale:
                    return LieferePauschalenErtrag(pKontext, pProjektOderGruppe, pZielwährung, pVon, pBis, pVerrechnungsstatus);
                case Leistungsart.Honorar:
                    return LiefereHonorarErtrag(pKontext, pProjektOderGruppe, pZielwährung, pVon, pBis, pVerrechnungsstatus, pGeplanteHonorare);
                case Leistungsart.Akonto:
                    // Advance payments are read for the whole project, so passing a group still
                    // yields the project's value.
                    return LiefereAkontoErtrag(pKontext, pProjektOderGruppe.Projekt, pAkontoTyp, pZielwährung, pVon, pBis, pVerrechnungsstatus);
            }
            // Any Leistungsart not listed above ends here with a NotImplementedException.
            throw new NotImplementedException(string.Format("Die Leistungsart {0} wurde nicht behandelt!", pLeistungsart));
        }
        public static decimal LiefereZeitErtrag(IKontext pKontext, IProjektGruppe pProjektOderGruppe, TMasterCurrency pZielwährung, DateTime? pVon, DateTime? pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Irrelevant)
        {
            decimal lErtrag = default;
            // The project root is summed with a single query over all time entries of the project,
            // and any other group is summed through its activities.
            if (pProjektOderGruppe._Struktur().IstProjekt)
            {
                Filterkriterien lFilter = BildeFilterkriterien(pProjektOderGruppe, pVon, pBis, pVerrechnungsstatus);
                // This extra filter is added only for the root query; the group path leaves the
                // selection to BcTätigkeit.LiefereErtrag.
                lFilter.FügeHinzu(FilterkriteriumArt.LeistungMitPreisOderOhneErfasst, true);
                List<TTimeService> Zeiten = BcZeiteintrag.Liefere(pKontext, lFilter, IncludeTabelle.KEINE);
                lErtrag = BcLeistungen.BildeSummeNettoErtrag(pKontext, Zeiten.Select((z) => (ILeistung)z).ToList(), pZielwährung, pVerrechnungsstatus);
            }
            else
            {
                lErtrag = LiefereZeitErtragEinerGruppe(pKontext, pProjektOderGruppe, pZielwährung, pVon, pBis, pVerrechnungsstatus);
            }
            return lErtrag;
        }
        public static decimal LiefereZeitErtragEinerGruppe(IKontext pKontext, IProjektGruppe pGruppe, TMasterCurrency pZielwährung, DateTime? pVon, DateTime? pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Irrelevant)
        {
            decimal lErtrag = default;
            // Sums each direct activity of the group, then adds the recursive total of each
            // subgroup; a group with activities worth 100 and 50 and one subgroup totalling 30
            // yields 180.
            foreach (TActivity lActivity in pGruppe._Tätigkeiten())
            {
                lErtrag += BcTätigkeit.LiefereErtrag(pKontext, lActivity, pZielwährung, pVon, pBis, pVerrechnungsstatus);
            }
            foreach (IProjektGruppe Untergruppe in pGruppe._Untergruppen())
            {
                decimal until = LiefereZeitErtragEinerGruppe(pKontext, Untergruppe, pZielwährung, pVon, pBis, pVerrechnungsstatus);
                lErtrag += until;
            }
            return lErtrag;
        }
        public static decimal LiefereSpesenErtrag(IKontext pKontext, IProjektGruppe pProjektOderGruppe, TMasterCurrency pZielwährung, DateTime? pVon, DateTime? pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Irrelevant)
        {
            decimal lErtrag = default;
            if (pProjektOderGruppe._Struktur().IstProjekt)
            {
                Filterkriterien lFilter = BildeFilterkriterien(pProjektOderGruppe, pVon, pBis, pVerrechnungsstatus);
                lFilter.FügeHinzu(FilterkriteriumArt.LeistungMitPreisOderOhneErfasst, true);
                List<TExpenseService> Spesen = BcSpeseneintrag.Liefere(pKontext, lFilter, IncludeTabelle.KEINE);
                lErtrag = BcLeistungen.BildeSummeNettoErtrag(pKontext, Spesen.Select((z) => (ILeistung)z).ToList(), pZielwährung, pVerrechnungsstatus);
            }
            else
            {
                lErtrag = LiefereSpesenErtragEinerGruppe(pKontext, pProjektOderGruppe, pZielwährung, pVon, pBis, pVerrechnungsstatus);
            }
            return lErtrag;
        }
        public static decimal LiefereSpesenErtragEinerGruppe(IKontext pKontext, IProjektGruppe pGruppe, TMasterCurrency pZielwährung, DateTime? pVon, DateTime? pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Irrelevant)
        {
            decimal lErtrag = default;
            // The group's own expense income comes from BcProjektgruppe, and each subgroup adds
            // its own recursive total on top.
            lErtrag += BcProjektgruppe.LiefereSpesenErtrag(pKontext, pGruppe, pZielwährung, pVon, pBis, pVerrechnungsstatus);
            foreach (IProjektGruppe Untergruppe in pGruppe._Untergruppen())
            {
                decimal until = LiefereSpesenErtragEinerGruppe(pKontext, Untergruppe, pZielwährung, pVon, pBis, pVerrechnungsstatus);
                lErtrag += until;
            }
            return lErtrag;
        }
        public static decimal LiefereMaterialErtrag(IKontext pKontext, IProjektGruppe pProjektOderGruppe, TMasterCurrency pZielwährung, DateTime? pVon, DateTime? pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Irrelevant)
        {
            decimal lErtrag = default;
            if (pProjektOderGruppe._Struktur().IstProjekt)
            {
                Filterkriterien lFilter = BildeFilterkriterien(pProjektOderGruppe, pVon, pBis, pVerrechnungsstatus);
                lFilter.FügeHinzu(FilterkriteriumArt.LeistungMitPreisOderOhneErfasst, true);
                List<TMaterialService> Materialien = BcMaterialeintrag.Liefere(pKontext, lFilter, IncludeTabelle.KEINE);
                lErtrag = BcLeistungen.BildeSummeNettoErtrag(pKontext, Materialien.Select((z) => (ILeistung)z).ToList(), pZielwährung, pVerrechnungsstatus);
            }
            else
            {
                lErtrag = LiefereMaterialErtragEinerGruppe(pKontext, pProjektOderGruppe, pZielwährung, pVon, pBis, pVerrechnungsstatus);
            }
            return lErtrag;
        }
        public static decimal LiefereMaterialErtragEinerGruppe(IKontext pKontext, IProjektGruppe pGruppe, TMasterCurrency pZielwährung, DateTime? pVon, DateTime? pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Irrelevant)
        {
            decimal lErtrag = default;
            // The group's own material income comes from BcProjektgruppe, and each subgroup adds
            // its own recursive total on top.
            lErtrag += BcProjektgruppe.LiefereMaterialErtrag(pKontext, pGruppe, pZielwährung, pVon, pBis, pVerrechnungsstatus);
            foreach (IProjektGruppe Untergruppe in pGruppe._Untergruppen())
            {
                decimal until = LiefereMaterialErtragEinerGruppe(pKontext, Untergruppe, pZielwährung, pVon, pBis, pVerrechnungsstatus);
                lErtrag += until;
            }
            return lErtrag;
        }

        public static decimal LieferePauschalenErtrag(IKontext pKontext, IProjektGruppe pProjektOderGruppe, TMasterCurrency pZielwährung, DateTime? pVon, DateTime? pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.Irrelevant)
        {
            // Lump sums are summed only for the project root; any other group returns zero without
            // querying.
            if (!pProjektOderGruppe._Struktur().IstProjekt) return decimal.Zero;
            // Unlike the time, expense and material queries, no LeistungMitPreisOderOhneErfasst
            // criterion is added here.
            Filterkriterien lFilter = BildeFilterkriterien(pProjektOderGruppe, pVon, pBis, pVerrechnungsstatus);
            List<TLumpSum> Pauschalen = BcPauschale.Liefere(pKontext, lFilter, IncludeTabelle.KEINE);
            decimal lErtrag = BcLeistungen.BildeSummeNettoErtrag(pKontext, Pauschalen.Select((z) => (ILeistung)z).ToList(), pZielwährung, pVerrechnungsstatus);
            return lErtrag;
        }
    }

}
