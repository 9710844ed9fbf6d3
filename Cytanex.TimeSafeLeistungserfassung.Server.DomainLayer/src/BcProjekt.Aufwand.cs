using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Diese Klasse bietet die Geschäftslogik des Projekts.
    /// </summary>
    public partial class BcProjekt : IBcKomponente, IZugriffsControllerProjekte
    {
        #region honorar
        /// <summary>
        /// Liefert die Honorarsumme eines Projekts oder einer Projektgruppe zwischen 2 Datumswerten.
        /// </summary>
        /// <param name="pKontext">Der zu verwendende Datenbankkontext.</param>
        /// <param name="pProjektOderGruppe">Projekt oder Projektgruppe von der die Honorarsumme geliefert werden soll.</param>
        /// <param name="pZielwährung">Die Honorare werden in diese Währung umgerechnet.</param>
        /// <param name="pVon">Beginn des Zeitraums.</param>
        /// <param name="pBis">Ende des Zeitraums.</param>
        /// <param name="pVerrechnungsstatus">Nur Leistungen mit diesem Verechnungsstatus werden aufaddiert.</param>
        /// <param name="pGeplanteHonorare">Eine Liste von geplanten Honoraren die ebenfalls in das Ergebnis einfliessen sollen.</param>
        /// <returns>Die Honorarsumme in der Zielwährung.</returns>
        public static decimal LiefereHonorarErtrag(IKontext pKontext, IProjektGruppe pProjektOderGruppe, TMasterCurrency pZielwährung, Nullable<DateTime> pVon, Nullable<DateTime> pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.KeinenVerrechnungsstatusSetzen, List<TFee> pGeplanteHonorare = null)
        {
            // Only a project has fees of its own; a group or any other structure gives 0, and its
            // subprojects are not summed here.
            if (!pProjektOderGruppe.Struktur().IstProjekt)
            {
                return 0;
            }

            Filterkriterien filterkriterien = BildeFilterkriterien(pProjektOderGruppe, pVon, pBis, pVerrechnungsstatus);
            List<TFee> listeHonorare = BcHonorar.Liefere(pKontext, filterkriterien, IncludeTabelle.Währung);
            // Planned fees are appended to the loaded list, so each one counts once in addition to
            // the stored fees. The list from BcHonorar.Liefere is changed in place, and
            // pGeplanteHonorare itself is left unchanged.
            if (pGeplanteHonorare != null)
            {
                listeHonorare.AddRange(pGeplanteHonorare);
            }
            // The combined list is copied into a List<ILeistung> because BildeSummeNettoErtrag
            // takes the interface type and List<TFee> cannot be passed in its place.
            return BcLeistungen.BildeSummeNettoErtrag(pKontext, new List<ILeistung>(listeHonorare), pZielwährung, pVerrechnungsstatus);
        }
        #endregion honorar
        #region akonto
        /// <summary>
        /// Liefert die Höhe der Akonti eines Projekts oder einer Projektgruppe zwischen 2 Datumswerten oder überhaupt.
        /// </summary>
        /// <param name="pKontext">Der zu verwendende Datenbankkontext.</param>
        /// <param name="pProjektOderGruppe">Projekt oder Projektgruppe von der die Akonti geliefert werden sollen.</param>
        /// <param name="pAkontoTyp">Geliefert wird netto (ohne MwSt) oder brutto (mit MwSt) oder total (beides). Immer negativ, d.h. Ertrag.</param>
        /// <param name="pZielwährung">Die Akonti werden in diese Währung umgerechnet.</param>
        /// <param name="pVon">Beginn des Zeitraums.</param>
        /// <param name="pBis">Ende des Zeitraums.</param>
        /// <param name="pVerrechnungsstatus">Nur Leistungen mit diesem Verechnungsstatus werden aufaddiert.</param>
        /// <returns>Die Akontosumme in der Zielwährung.</returns>
        public static decimal LiefereAkontoErtrag(IKontext pKontext, IProjektGruppe pProjektOderGruppe, Cytanex.TimeSafeLeistungserfassung.Common.Konstanten.AkontoTyp pAkontoTyp, TMasterCurrency pZielwährung, Nullable<DateTime> pVon = null, Nullable<DateTime> pBis = null, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.KeinenVerrechnungsstatusSetzen)
        {
            // Down payments belong to a project only; for a group the result is 0, with no
            // recursion into subprojects.
            if (!pProjektOderGruppe.Struktur().IstProjekt)
            {
                return 0;
            }

            // Unlike BildeFilterkriterien, no Verrechnungsstatus criterion is added, so every down
            // payment in the period is loaded; pVerrechnungsstatus is only passed on to the
            // summing step.
            Filterkriterien filterkriterien = Filterkriterien.LeereListe;
            // This filters on the project's structure (pProjektOderGruppe.Projekt), whereas
            // BildeFilterkriterien uses pProjektOderGruppe.Struktur(); the two can differ when the
            // argument is not the project itself.
            filterkriterien.FügeHinzu(FilterkriteriumArt.Projektelement, pProjektOderGruppe.Projekt.Struktur());
            if (pVon != null)
            {
                filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pVon.Value);
            }
            if (pBis != null)
            {
                filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pBis.Value);
            }
            List<TAccPayment> listeAkonti = BcAkontoeintrag.Liefere(pKontext, filterkriterien, IncludeTabelle.Währung);

            List<ILeistung> leistungen;
            // Total passes the stored entries as they are. Netto and Brutto, and the kinds the
            // callers pass (AkontoLeistung tells them apart by the invoice they belong to), wrap each
            // entry in an AkontoLeistung that carries the type. Any other value throws instead of
            // giving a wrong total.
            switch (pAkontoTyp)
            {
                case Konstanten.AkontoTyp.AkontoTotal:
                    leistungen = new List<ILeistung>(listeAkonti);
                    break;
                case Konstanten.AkontoTyp.AkontoNetto:
                case Konstanten.AkontoTyp.AkontoBrutto:
                case Konstanten.AkontoTyp.Gutschrift:
                case Konstanten.AkontoTyp.Abdecken:
                case Konstanten.AkontoTyp.Fakturaabzug:
                case Konstanten.AkontoTyp.Akontorechnung:
                case Konstanten.AkontoTyp.Unbekannt:
                    leistungen = new List<ILeistung>();
                    foreach (TAccPayment akonto in listeAkonti)
                    {
                        leistungen.Add(new AkontoLeistung(akonto, pAkontoTyp));
                    }
                    break;
                default:
                    // Throws for any AkontoTyp that is added later, so a new type cannot silently
                    // count as 0.
                    throw new NotImplementedException(string.Format("Der Akontotyp '{0}' wurde nicht behandelt!", pAkontoTyp));
            }
            decimal bruttoErtrag = BcLeistungen.BildeSummeNettoErtrag(pKontext, leistungen, pZielwährung, pVerrechnungsstatus);
            if (pAkontoTyp == Konstanten.AkontoTyp.AkontoBrutto)
            {
                // Netto and Brutto both build AkontoLeistung wrappers, but only the Brutto sum has
                // its sign flipped here; Total and Netto keep the sign that BildeSummeNettoErtrag
                // returns. Example: a Brutto sum of -500 comes back as 500.
                bruttoErtrag *= -1.0m;
            }
            return bruttoErtrag;
        }
        #endregion akonti
        #region liefere
        /// <summary>
        /// Erstellt die Filterkriterien für die Honorare, Aufwände und Akonti eines Projekts oder einer Projektgruppe.
        /// </summary>
        /// <param name="pProjektOderProjektgruppe">Das Projekt oder die Projektgruppe.</param>
        /// <param name="pVon">Beginn des Zeitraums.</param>
        /// <param name="pBis">Ende des Zeitraums.</param>
        /// <param name="pVerrechnungsstatus">Verrechnungsstatus.</param>
        /// <returns>Die Filterkriterien.</returns>
        private static Filterkriterien BildeFilterkriterien(IProjektGruppe pProjektOderProjektgruppe, Nullable<DateTime> pVon, Nullable<DateTime> pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus)
        {
            // Order of criteria: the structure always, the dates only when given, and the billing
            // status always. A missing pVon or pBis leaves that side of the period open.
            Filterkriterien filterkriterien = Filterkriterien.LeereListe;
            filterkriterien.FügeHinzu(FilterkriteriumArt.Projektelement, pProjektOderProjektgruppe.Struktur());
            if (pVon != null)
            {
                filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pVon.Value);
            }
            if (pBis != null)
            {
                filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pBis.Value);
            }
            // The status is added even when it is KeinenVerrechnungsstatusSetzen; the filter
            // decides how that value is handled.
            filterkriterien.FügeHinzu(FilterkriteriumArt.EqVerrechnungsstatus, (int)pVerrechnungsstatus);
            return filterkriterien;
        }
        /// <summary>
        /// Liefert die grösste Struktur-ID eines Projekts oder einer Projektgruppe. Also einer möglichen neuen Unterstruktur.
        /// </summary>
        /// <param name="pProjektOderGruppe">Projekt oder Projektgruppe von der die grösste Struktur-ID geliefert werden soll.</param>
        /// <returns>Die grösste existierende Struktur-ID.</returns>
        public static int LiefereGrössteStrukturID(IProjektGruppe pProjektOderGruppe)
        {
            // Starts at 0, so an empty tree gives 0. Both the subgroup's own structure ID and the
            // largest ID inside it are compared, because a deeper structure can carry a larger ID
            // than its parent.
            int strukturID = 0;
            // Tätigkeiten.
            foreach (TActivity tätigkeit in pProjektOderGruppe._Tätigkeiten())
            {
                int neueID = tätigkeit.Struktur().ID;
                if (neueID > strukturID)
                {
                    strukturID = neueID;
                }
            }
            // Untergruppen.
            foreach (IProjektGruppe gruppe in pProjektOderGruppe._Untergruppen())
            {
                int neueID = gruppe.Struktur().ID;
                if (neueID > strukturID)
                {
                    strukturID = neueID;
                }
                // The recursion reaches every level, so the result is the maximum over the whole
                // subtree, not just the direct children.
                neueID = LiefereGrössteStrukturID(gruppe);
                if (neueID > strukturID)
                {
                    strukturID = neueID;
                }
            }
            return strukturID;
        }
        /// <summary>
        /// Liefert die grösste Tätigkeit-ID eines Projekts oder einer Projektgruppe. Also einer möglichen neuen Tätigkeit.
        /// </summary>
        /// <param name="pProjektOderGruppe">Projekt oder Projektgruppe von der die grösste Tätigkeits-ID geliefert werden soll.</param>
        /// <returns>Die grösste existierende Tätigkeits-ID.</returns>
        public static int LiefereGrössteTätigkeitsID(IProjektGruppe pProjektOderGruppe)
        {
            // Starts at 0, so a project or group with no activities in its whole subtree gives 0,
            // and IDs below zero never win. Example: IDs 4 and 9 directly plus 12 in a subgroup
            // give 12.
            int tätigkeitsID = 0;
            // Tätigkeiten.
            foreach (TActivity tätigkeit in pProjektOderGruppe._Tätigkeiten())
            {
                if (tätigkeit.ID > tätigkeitsID)
                {
                    tätigkeitsID = tätigkeit.ID;
                }
            }
            // Untergruppen.
            foreach (IProjektGruppe gruppe in pProjektOderGruppe._Untergruppen())
            {
                int neueID = LiefereGrössteTätigkeitsID(gruppe);
                if (neueID > tätigkeitsID)
                {
                    tätigkeitsID = neueID;
                }
            }
            return tätigkeitsID;
        }
        /// <summary>
        /// Liefert die kleinste Tätigkeit-ID eines Projekts oder einer Projektgruppe. Also einer möglichen neuen Tätigkeit.
        /// </summary>
        /// <param name="pProjektOderGruppe">Projekt oder Projektgruppe von der die kleinste Tätigkeits-ID geliefert werden soll.</param>
        /// <returns>Die kleinste existierende Tätigkeits-ID.</returns>
        public static int LiefereKleinsteTätigkeitsID(IProjektGruppe pProjektOderGruppe)
        {
            // The minimum starts at 0, not at the first ID, so positive IDs never lower it: if
            // every ID is positive the result is 0, and only IDs below zero show up. Example: IDs
            // 3, -2 and -7 give -7; IDs 3 and 5 give 0.
            int tätigkeitsID = 0;
            // Tätigkeiten.
            foreach (TActivity tätigkeit in pProjektOderGruppe._Tätigkeiten())
            {
                if (tätigkeit.ID < tätigkeitsID)
                {
                    tätigkeitsID = tätigkeit.ID;
                }
            }
            // Untergruppen.
            foreach (IProjektGruppe gruppe in pProjektOderGruppe._Untergruppen())
            {
                int neueID = LiefereKleinsteTätigkeitsID(gruppe);
                if (neueID < tätigkeitsID)
                {
                    tätigkeitsID = neueID;
                }
            }
            return tätigkeitsID;
        }
        /// <summary>
        /// Liefert die Anzahl von Leistungen einer bestimmten Leistungsart.
        /// </summary>
        /// <param name="pKontext">Der zu verwendende Datenbankkontext.</param>
        /// <param name="pProjekt">Das Projekt.</param>
        /// <param name="pLeistungsart">Die Leistungsart.</param>
        /// <returns>Die Anzahl von Leistungen.</returns>
        public static int LiefereAnzahlLeistungen(IKontext pKontext, TProject pProjekt, Leistungsart pLeistungsart)
        {
            // Time, expense and material entries are counted with no date filter (null) and with
            // KeinenVerrechnungsstatusSetzen; the other types are counted for the whole project.
            switch (pLeistungsart)
            {
                case Leistungsart.Zeit:
                    return BcZeiteintrag.LiefereAnzahl(pKontext, pProjekt, null, Verrechnungsstatus.Konstanten.KeinenVerrechnungsstatusSetzen);
                case Leistungsart.Spesen:
                    return BcSpeseneintrag.LiefereAnzahl(pKontext, pProjekt, null, Verrechnungsstatus.Konstanten.KeinenVerrechnungsstatusSetzen);
                case Leistungsart.Material:
                    return BcMaterialeintrag.LiefereAnzahl(pKontext, pProjekt, null, Verrechnungsstatus.Konstanten.KeinenVerrechnungsstatusSetzen);
                case Leistungsart.Pauschale:
                    return BcPauschale.LiefereAnzahl(pKontext, pProjekt);
                case Leistungsart.Honorarauftrag:
                    return BcHonorarauftrag.LiefereAnzahl(pKontext, pProjekt);
                case Leistungsart.Honorar:
                    return BcHonorar.LiefereAnzahl(pKontext, pProjekt);
                case Leistungsart.Akonto:
                    return BcAkontoeintrag.LiefereAnzahl(pKontext, pProjekt);
                default:
                    // Throws for a Leistungsart that has no counting method of its own.
                    throw new NotSupportedException(string.Format("Die Leistungsart '{0}' wird nicht unterstützt!", pLeistungsart));
            }
        }
        #endregion liefere
        #region aufwand
        /// <summary>
        /// Liefert den realisierten Aufwand des Projekts oder der Projektgruppe in Stammwährung.
        /// </summary>
        /// <param name="pKontext">Der zu verwendende Datenbankkontext.</param>
        /// <param name="pProjektOderGruppe">Projekt oder Projektgruppe von der der Aufwand geliefert werden soll.</param>
        /// <param name="pStammwährung">Leistungen werden in diese Währung umgerechnet.</param>
        /// <returns>Der Aufwand in Stammwährung.</returns>
        public static decimal LiefereAufwand(IKontext pKontext, IProjektGruppe pProjektOderGruppe, TMasterCurrency pStammwährung)
        {
            // With no period and the default status this covers all entries of all kinds. The
            // project's own currency is passed as the target and pStammwährung as the recording
            // currency, so the result is in the project's currency.
            return LiefereAufwand(pKontext, pProjektOderGruppe, pStammwährung, (pProjektOderGruppe.Projekt.TMasterCurrency), null, null);
        }

        /// <summary>
        /// Liefert den realisierten Aufwand des Projekts oder der Projektgruppe zwischen 2 Datumswerten in einer bestimmten Währung.
        /// </summary>
        /// <param name="pKontext">Der zu verwendende Datenbankkontext.</param>
        /// <param name="pProjektOderGruppe">Projekt oder Projektgruppe von der der Aufwand geliefert werden soll.</param>
        /// <param name="pStammwährung">Die Erfassungswährung. Hier ist das Originalresultat in der Stammwährung gegeben. Aber die Parameter sind vertauscht.</param>
        /// <param name="pZielwährung">Die Aufwände werden in diese Währung umgerechnet.</param>
        /// <param name="pVon">Beginn des Zeitraums.</param>
        /// <param name="pBis">Ende des Zeitraums.</param>
        /// <param name="pVerrechnungsstatus">Nur Leistungen mit diesem Verechnungsstatus werden aufaddiert.</param>
        /// <param name="pGeplanteHonorare">Eine Liste von geplanten Honoraren die ebenfalls in das Ergebnis einfliessen sollen.</param>
        /// <returns>Der Aufwand in der Zielwährung.</returns>
        public static decimal LiefereAufwand(IKontext pKontext, IProjektGruppe pProjektOderGruppe, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung, Nullable<DateTime> pVon = null, Nullable<DateTime> pBis = null, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.KeinenVerrechnungsstatusSetzen, List<TFee> pGeplanteHonorare = null)
        {
            // Adds time, expenses, material, lump sums and fees. Lump sums and fees give 0 for
            // anything that is not a project, so for a group only time, expenses and material are
            // rolled up from the subgroups.
            return LiefereZeitAufwand(pKontext, pProjektOderGruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus)
                + LiefereSpesenAufwand(pKontext, pProjektOderGruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus)
                + LiefereMaterialAufwand(pKontext, pProjektOderGruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus)
                + LieferePauschalenAufwand(pKontext, pProjektOderGruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus)
                + LiefereHonorarAufwand(pKontext, pProjektOderGruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus, pGeplanteHonorare);
        }

        /// <summary>
        /// Liefert den realisierten Aufwand des Projekts oder einer Projektgruppe zwischen 2 Datumswerten in einer bestimmten Währung. Nur eine bestimmte Art Leistungen.
        /// </summary>
        /// <param name="pKontext">Der zu verwendende Datenbankkontext.</param>
        /// <param name="pProjektOderGruppe">Projekt oder Projektgruppe von der der Aufwand geliefert werden soll.</param>
        /// <param name="pLeistungsart">Nur Aufwände von Leistungen mit dieser Leistungsart werden geliefert.</param>
        /// <param name="pStammwährung">Die Erfassungswährung. Hier ist das Originalresultat in der Stammwährung gegeben. Aber die Parameter sind vertauscht.</param>
        /// <param name="pZielwährung">Die Aufwände werden in diese Währung umgerechnet.</param>
        /// <param name="pVon">Beginn des Zeitraums.</param>
        /// <param name="pBis">Ende des Zeitraums.</param>
        /// <param name="pVerrechnungsstatus">Nur Leistungen mit diesem Verechnungsstatus werden aufaddiert.</param>
        /// <param name="pGeplanteHonorare">Eine Liste von geplanten Honoraren die ebenfalls in das Ergebnis einfliessen sollen.</param>
        /// <returns>Der Aufwand in der Zielwährung.</returns>
        public static decimal LiefereAufwand(IKontext pKontext, IProjektGruppe pProjektOderGruppe, Leistungsart pLeistungsart, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung, Nullable<DateTime> pVon = null, Nullable<DateTime> pBis = null, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.KeinenVerrechnungsstatusSetzen, List<TFee> pGeplanteHonorare = null)
        {
            switch (pLeistungsart)
            {
                case Leistungsart.Zeit:
                    return LiefereZeitAufwand(pKontext, pProjektOderGruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus);

                case Leistungsart.Spesen:
                    return LiefereSpesenAufwand(pKontext, pProjektOderGruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus);

                case Leistungsart.Material:
                    return LiefereMaterialAufwand(pKontext, pProjektOderGruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus);

                case Leistungsart.Pauschale:
                    return LieferePauschalenAufwand(pKontext, pProjektOderGruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus);

                case Leistungsart.Honorar:
                    return LiefereHonorarAufwand(pKontext, pProjektOderGruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus, pGeplanteHonorare);

                // Fee orders and down payments are not counted as costs here and always give 0.
                case Leistungsart.Honorarauftrag:
                case Leistungsart.Akonto:
                    return 0;

                default:
                    // Throws for any other service type, so a new Leistungsart must be added to
                    // this switch before it can be used.
                    throw new NotImplementedException(string.Format("Die Leistungsart {0} wurde nicht behandelt!", pLeistungsart));
            }
        }

        /// <summary>
        /// Liefert den realisierten Zeitaufwand des Projekts oder der Projektgruppe zwischen 2 Datumswerten in einer bestimmten Währung.
        /// </summary>
        /// <param name="pKontext">Der zu verwendende Datenbankkontext.</param>
        /// <param name="pProjektOderGruppe">Projekt oder Projektgruppe von der der Zeitaufwand geliefert werden soll.</param>
        /// <param name="pStammwährung">Die Erfassungswährung. Hier ist das Originalresultat in der Stammwährung gegeben. Aber die Parameter sind vertauscht.</param>
        /// <param name="pZielwährung">Die Zeitaufwände werden in diese Währung umgerechnet.</param>
        /// <param name="pVon">Beginn des Zeitraums.</param>
        /// <param name="pBis">Ende des Zeitraums.</param>
        /// <param name="pVerrechnungsstatus">Nur Leistungen mit diesem Verechnungsstatus werden aufaddiert.</param>
        /// <returns>Der Aufwand in der Zielwährung.</returns>
        public static decimal LiefereZeitAufwand(IKontext pKontext, IProjektGruppe pProjektOderGruppe, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung, Nullable<DateTime> pVon, Nullable<DateTime> pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.KeinenVerrechnungsstatusSetzen)
        {
            // A project sums its own time entries directly. Any other structure goes to the
            // recursive group sum instead.
            if (pProjektOderGruppe.Struktur().IstProjekt)
            {
                Filterkriterien filterkriterien = BildeFilterkriterien(pProjektOderGruppe, pVon, pBis, pVerrechnungsstatus);
                // Time entries are loaded with AlleTabellen, unlike the other types, which load
                // only Währung.
                List<TTimeService> zeiteinträge = BcZeiteintrag.Liefere(pKontext, filterkriterien, IncludeTabelle.ALLE);
                return BcLeistungen.BildeSummeAufwand(pKontext, new List<ILeistung>(zeiteinträge), pStammwährung, pZielwährung, pVerrechnungsstatus);
            }
            // For a group, costs are taken per activity and then added from each subgroup in turn.
            return LiefereZeitAufwandEinerGruppe(pKontext, pProjektOderGruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus);
        }

        /// <summary>
        /// Liefert den realisierten Zeitaufwand einer Projektgruppe oder einer TProjektgruppe zwischen 2 Datumswerten in einer bestimmten Währung.
        /// </summary>
        /// <param name="pKontext">Der zu verwendende Datenbankkontext.</param>
        /// <param name="pGruppe">Die Projektgruppe von der der Zeitaufwand geliefert werden soll.</param>
        /// <param name="pStammwährung">Die Erfassungswährung. Hier ist das Originalresultat in der Stammwährung gegeben. Aber die Parameter sind vertauscht.</param>
        /// <param name="pZielwährung">Die Zeitaufwände werden in diese Währung umgerechnet.</param>
        /// <param name="pVon">Beginn des Zeitraums.</param>
        /// <param name="pBis">Ende des Zeitraums.</param>
        /// <param name="pVerrechnungsstatus">Nur Leistungen mit diesem Verechnungsstatus werden aufaddiert.</param>
        /// <returns>Der Aufwand in der Zielwährung.</returns>
        public static decimal LiefereZeitAufwandEinerGruppe(IKontext pKontext, IProjektGruppe pGruppe, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung, Nullable<DateTime> pVon, Nullable<DateTime> pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.KeinenVerrechnungsstatusSetzen)
        {
            decimal aufwand = 0;
            // Each activity of the group adds its own costs through BcTätigkeit for the same
            // period, currencies and status.
            foreach (TActivity tätigkeit in pGruppe._Tätigkeiten())
            {
                aufwand += BcTätigkeit.LiefereAufwand(pKontext, tätigkeit, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus);
            }

            // Rekursiv alle Unterprojekte (TMandate) oder Untergruppen (IProjectgroup) der Gruppe aufsummieren
            foreach (IProjektGruppe gruppe in pGruppe._Untergruppen())
            {
                // The recursion stops at groups that have no subgroups; an empty group adds 0.
                decimal aufwandInUntergruppe = LiefereZeitAufwandEinerGruppe(pKontext, gruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus);
                aufwand += aufwandInUntergruppe;
            }

            return aufwand;
        }

        /// <summary>
        /// Liefert den realisierten Spesenaufwand des Projekts oder der Projektgruppe zwischen 2 Datumswerten in einer bestimmten Währung.
        /// </summary>
        /// <param name="pKontext">Der zu verwendende Datenbankkontext.</param>
        /// <param name="pProjektOderGruppe">Projekt oder Projektgruppe von der der Spesenaufwand geliefert werden soll.</param>
        /// <param name="pStammwährung">Die Erfassungswährung. Hier ist das Originalresultat in der Stammwährung gegeben. Aber die Parameter sind vertauscht.</param>
        /// <param name="pZielwährung">Die Spesenaufwände werden in diese Währung umgerechnet.</param>
        /// <param name="pVon">Beginn des Zeitraums.</param>
        /// <param name="pBis">Ende des Zeitraums.</param>
        /// <param name="pVerrechnungsstatus">Nur Leistungen mit diesem Verechnungsstatus werden aufaddiert.</param>
        /// <returns>Der Aufwand in der Zielwährung.</returns>
        public static decimal LiefereSpesenAufwand(IKontext pKontext, IProjektGruppe pProjektOderGruppe, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung, Nullable<DateTime> pVon, Nullable<DateTime> pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.KeinenVerrechnungsstatusSetzen)
        {
            // A project filters its expense entries directly; for a group the costs are summed
            // recursively.
            if (pProjektOderGruppe.Struktur().IstProjekt)
            {
                Filterkriterien filterkriterien = BildeFilterkriterien(pProjektOderGruppe, pVon, pBis, pVerrechnungsstatus);
                List<TExpenseService> spesen = BcSpeseneintrag.Liefere(pKontext, filterkriterien, IncludeTabelle.Währung);
                return BcLeistungen.BildeSummeAufwand(pKontext, new List<ILeistung>(spesen), pStammwährung, pZielwährung, pVerrechnungsstatus);
            }
            return LiefereSpesenAufwandEinerGruppe(pKontext, pProjektOderGruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus);
        }

        /// <summary>
        /// Liefert den realisierten Spesenaufwand einer Projektgruppe oder TProjektgruppe zwischen 2 Datumswerten in einer bestimmten Währung.
        /// </summary>
        /// <param name="pKontext">Der zu verwendende Datenbankkontext.</param>
        /// <param name="pGruppe">Die Projektgruppe von der der Spesenaufwand geliefert werden soll.</param>
        /// <param name="pStammwährung">Die Erfassungswährung. Hier ist das Originalresultat in der Stammwährung gegeben. Aber die Parameter sind vertauscht.</param>
        /// <param name="pZielwährung">Die Spesenaufwände werden in diese Währung umgerechnet.</param>
        /// <param name="pVon">Beginn des Zeitraums.</param>
        /// <param name="pBis">Ende des Zeitraums.</param>
        /// <param name="pVerrechnungsstatus">Nur Leistungen mit diesem Verechnungsstatus werden aufaddiert.</param>
        /// <returns>Der Aufwand in der Zielwährung.</returns>
        public static decimal LiefereSpesenAufwandEinerGruppe(IKontext pKontext, IProjektGruppe pGruppe, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung, Nullable<DateTime> pVon, Nullable<DateTime> pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.KeinenVerrechnungsstatusSetzen)
        {
            decimal aufwand = 0;
            // Takes the expenses that BcProjektgruppe reports for this level, then adds the totals
            // of the subgroups below.
            aufwand += BcProjektgruppe.LiefereSpesenAufwand(pKontext, pGruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus);
            // Rekursiv alle Unterprojekte bzw Untergruppen der Gruppe aufsummieren
            foreach (IProjektGruppe gruppe in pGruppe._Untergruppen())
            {
                decimal aufwandInUntergruppe = LiefereSpesenAufwandEinerGruppe(pKontext, gruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus);
                aufwand += aufwandInUntergruppe;
            }

            return aufwand;
        }

        /// <summary>
        /// Liefert den realisierten Materialaufwand des Projekts oder der Projektgruppe zwischen 2 Datumswerten in einer bestimmten Währung.
        /// </summary>
        /// <param name="pKontext">Der zu verwendende Datenbankkontext.</param>
        /// <param name="pProjektOderGruppe">Projekt oder Projektgruppe von der der Materialaufwand geliefert werden soll.</param>
        /// <param name="pStammwährung">Die Erfassungswährung. Hier ist das Originalresultat in der Stammwährung gegeben. Aber die Parameter sind vertauscht.</param>
        /// <param name="pZielwährung">Die Materialaufwände werden in diese Währung umgerechnet.</param>
        /// <param name="pVon">Beginn des Zeitraums.</param>
        /// <param name="pBis">Ende des Zeitraums.</param>
        /// <param name="pVerrechnungsstatus">Nur Leistungen mit diesem Verechnungsstatus werden aufaddiert.</param>
        /// <returns>Der Aufwand in der Zielwährung.</returns>
        public static decimal LiefereMaterialAufwand(IKontext pKontext, IProjektGruppe pProjektOderGruppe, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung, Nullable<DateTime> pVon, Nullable<DateTime> pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.KeinenVerrechnungsstatusSetzen)
        {
            // A project filters its material entries directly; for a group the costs are summed
            // recursively.
            if (pProjektOderGruppe.Struktur().IstProjekt)
            {
                Filterkriterien filterkriterien = BildeFilterkriterien(pProjektOderGruppe, pVon, pBis, pVerrechnungsstatus);
                List<TMaterialService> material = BcMaterialeintrag.Liefere(pKontext, filterkriterien, IncludeTabelle.Währung);
                return BcLeistungen.BildeSummeAufwand(pKontext, new List<ILeistung>(material), pStammwährung, pZielwährung, pVerrechnungsstatus);
            }
            return LiefereMaterialAufwandEinerGruppe(pKontext, pProjektOderGruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus);
        }

        /// <summary>
        /// Liefert den realisierten Materialaufwand einer Projektgruppe oder einer TProjektgruppe zwischen 2 Datumswerten in einer bestimmten Währung.
        /// </summary>
        /// <param name="pKontext">Der zu verwendende Datenbankkontext.</param>
        /// <param name="pGruppe">Projekt- oder Projektgruppe von der der Materialaufwand geliefert werden soll.</param>
        /// <param name="pStammwährung">Die Erfassungswährung. Hier ist das Originalresultat in der Stammwährung gegeben. Aber die Parameter sind vertauscht.</param>
        /// <param name="pZielwährung">Die Materialaufwände werden in diese Währung umgerechnet.</param>
        /// <param name="pVon">Beginn des Zeitraums.</param>
        /// <param name="pBis">Ende des Zeitraums.</param>
        /// <param name="pVerrechnungsstatus">Nur Leistungen mit diesem Verechnungsstatus werden aufaddiert.</param>
        /// <returns>Der Aufwand in der Zielwährung.</returns>
        public static decimal LiefereMaterialAufwandEinerGruppe(IKontext pKontext, IProjektGruppe pGruppe, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung, Nullable<DateTime> pVon, Nullable<DateTime> pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.KeinenVerrechnungsstatusSetzen)
        {
            decimal aufwand = 0;
            // Takes the material costs that BcProjektgruppe reports for this level, then adds the
            // totals of the subgroups below.
            aufwand += BcProjektgruppe.LiefereMaterialAufwand(pKontext, pGruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus);
            // Rekursiv alle Unterprojekte bzw Untergruppen der Gruppe aufsummieren
            foreach (IProjektGruppe gruppe in pGruppe._Untergruppen())
            {
                decimal aufwandInUntergruppe = LiefereMaterialAufwandEinerGruppe(pKontext, gruppe, pStammwährung, pZielwährung, pVon, pBis, pVerrechnungsstatus);
                aufwand += aufwandInUntergruppe;
            }

            return aufwand;
        }

        /// <summary>
        /// Liefert den realisierten Pauschalenaufwand des Projekts oder der Projektgruppe zwischen 2 Datumswerten in einer bestimmten Währung.
        /// </summary>
        /// <param name="pKontext">Der zu verwendende Datenbankkontext.</param>
        /// <param name="pProjektOderGruppe">Projekt oder Projektgruppe von der der Pauschalenaufwand geliefert werden soll.</param>
        /// <param name="pStammwährung">Die Erfassungswährung. Hier ist das Originalresultat in der Stammwährung gegeben. Aber die Parameter sind vertauscht.</param>
        /// <param name="pZielwährung">Die Pauschalenaufwände werden in diese Währung umgerechnet.</param>
        /// <param name="pVon">Beginn des Zeitraums.</param>
        /// <param name="pBis">Ende des Zeitraums.</param>
        /// <param name="pVerrechnungsstatus">Nur Leistungen mit diesem Verechnungsstatus werden aufaddiert.</param>
        /// <returns>Der Aufwand in der Zielwährung.</returns>
        public static decimal LieferePauschalenAufwand(IKontext pKontext, IProjektGruppe pProjektOderGruppe, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung, Nullable<DateTime> pVon, Nullable<DateTime> pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.KeinenVerrechnungsstatusSetzen)
        {
            // Lump sums are counted for projects only; a group gives 0, so group totals include no
            // lump sums.
            if (!pProjektOderGruppe.Struktur().IstProjekt)
            {
                return 0;
            }

            Filterkriterien filterkriterien = BildeFilterkriterien(pProjektOderGruppe, pVon, pBis, pVerrechnungsstatus);
            List<TLumpSum> pauschalen = BcPauschale.Liefere(pKontext, filterkriterien, IncludeTabelle.Währung);
            return BcLeistungen.BildeSummeAufwand(pKontext, new List<ILeistung>(pauschalen), pStammwährung, pZielwährung, pVerrechnungsstatus);
        }

        /// <summary>
        /// Liefert die realisierte Honorarsumme des Projekts oder der Projektgruppe zwischen 2 Datumswerten in einer bestimmten Währung.
        /// </summary>
        /// <param name="pKontext">Der zu verwendende Datenbankkontext.</param>
        /// <param name="pProjektOderGruppe">Projekt oder Projektgruppe von der der Honorarsumme geliefert werden soll.</param>
        /// <param name="pStammwährung">Die Erfassungswährung. Hier ist das Originalresultat in der Stammwährung gegeben. Aber die Parameter sind vertauscht.</param>
        /// <param name="pZielwährung">Die Honorarsumme werden in diese Währung umgerechnet.</param>
        /// <param name="pVon">Beginn des Zeitraums.</param>
        /// <param name="pBis">Ende des Zeitraums.</param>
        /// <param name="pVerrechnungsstatus">Nur Leistungen mit diesem Verechnungsstatus werden aufaddiert.</param>
        /// <param name="pGeplanteHonorare">Eine Liste von geplanten Honoraren die ebenfalls in das Ergebnis einfliessen sollen.</param>
        /// <returns>Der Aufwand in der Zielwährung.</returns>
        public static decimal LiefereHonorarAufwand(IKontext pKontext, IProjektGruppe pProjektOderGruppe, TMasterCurrency pStammwährung, TMasterCurrency pZielwährung, Nullable<DateTime> pVon, Nullable<DateTime> pBis, Verrechnungsstatus.Konstanten pVerrechnungsstatus = Verrechnungsstatus.Konstanten.KeinenVerrechnungsstatusSetzen, List<TFee> pGeplanteHonorare = null)
        {
            // Fees are counted for projects only; a group gives 0 and the planned fees are ignored
            // for it.
            if (!pProjektOderGruppe.Struktur().IstProjekt)
            {
                return 0;
            }

            Filterkriterien filterkriterien = BildeFilterkriterien(pProjektOderGruppe, pVon, pBis, pVerrechnungsstatus);
            List<TFee> listeHonorare = BcHonorar.Liefere(pKontext, filterkriterien, IncludeTabelle.Währung);
            // As in LiefereHonorarErtrag, planned fees are appended to the loaded list, so each
            // adds once on top of the stored fees.
            if (pGeplanteHonorare != null)
            {
                listeHonorare.AddRange(pGeplanteHonorare);
            }
            // The same fee list as in LiefereHonorarErtrag, but summed as costs with
            // BildeSummeAufwand, so it is converted from pStammwährung into pZielwährung.
            return BcLeistungen.BildeSummeAufwand(pKontext, new List<ILeistung>(listeHonorare), pStammwährung, pZielwährung, pVerrechnungsstatus);
        }
        #endregion aufwand
    }
}
