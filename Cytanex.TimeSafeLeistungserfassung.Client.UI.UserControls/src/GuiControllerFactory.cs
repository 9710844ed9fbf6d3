/*
 * Picks and builds the GUI controller that belongs to a data-object type. Each overload fills in
 * whatever it lacks (list view, filter view or data object) with null and hands off to the
 * five-parameter LiefereGuiController. That method tests the requested Type against a fixed chain
 * of exact type comparisons and constructs the first controller that matches. Search results are
 * first routed by their result kind to the generic overload, and Erzeuge separately builds a
 * customer controller from a customer kind. Nothing is cached or shared: each successful call
 * constructs a fresh controller.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class GuiControllerFactory
    {
        /// <summary>
        /// Uses typeof(T), so T must be exactly one of the concrete types tested in the
        /// five-parameter overload. An interface or a subclass that satisfies the IDatenObjekt
        /// constraint but is not listed there gets null back.
        /// </summary>
        public static IGuiController LiefereGuiController<T>(IKontext pKontext)
            where T : IDatenObjekt
        {
            return LiefereGuiController(pKontext, typeof(T), null, null, null);
        }

        /// <summary>
        /// The data object only matters for the branches that derive a parent from it: lump sum and
        /// fee task to their project, fee to its fee task, on-account payment to its project,
        /// activity step to its activity.
        /// </summary>
        public static IGuiController LiefereGuiController<T>(IKontext pKontext, IDatenObjekt pDatenObjekt)
            where T : IDatenObjekt
        {
            return LiefereGuiController(pKontext, typeof(T), null, null, pDatenObjekt);
        }

        /// <summary>
        /// Turns a search hit into the controller for its kind. A null result yields null instead
        /// of throwing.
        /// </summary>
        public static IGuiController LiefereGuiController(IKontext pKontext, ISuchresultat pSuchresultat)
        {
            if (pSuchresultat == null)
            {
                return null;
            }

            switch (pSuchresultat.SuchresultatTyp)
            {
                case SuchresultatTyp.Projekt:
                    // The explicit cast throws InvalidCastException if the search result object
                    // does not also implement IDatenObjekt.
                    return LiefereGuiController<TProject>(pKontext, (IDatenObjekt)pSuchresultat);
                case SuchresultatTyp.Mitarbeiter:
                    return LiefereGuiController<TEmployee>(pKontext, (IDatenObjekt)pSuchresultat);
                case SuchresultatTyp.Organisation:
                    return LiefereGuiController<TOrganization>(pKontext, (IDatenObjekt)pSuchresultat);
                case SuchresultatTyp.Kontakt:
                    return LiefereGuiController<TContact>(pKontext, (IDatenObjekt)pSuchresultat);
                default:
                    // Any other result kind throws, with the kind's name as the message.
                    throw new NotSupportedException($"{pSuchresultat.SuchresultatTyp}");
            }
        }

        /// <summary>
        /// Only the list view is supplied; the filter view reaches the controller constructor as
        /// null.
        /// </summary>
        public static IGuiController LiefereGuiController<T>(IKontext pKontext, IListeView pListeView)
            where T : IDatenObjekt
        {
            return LiefereGuiController(pKontext, typeof(T), pListeView, null, null);
        }

        public static IGuiController LiefereGuiController<T>(IKontext pKontext, IListeView pListeView, IFilterView pFilterView)
            where T : IDatenObjekt
        {
            return LiefereGuiController(pKontext, typeof(T), pListeView, pFilterView, null);
        }

        /// <summary>
        /// Non-generic form for callers that only know the type at run time, for example from a
        /// Type held in a menu or view definition.
        /// </summary>
        public static IGuiController LiefereGuiController(IKontext pKontext, Type pObjektTyp)
        {
            return LiefereGuiController(pKontext, pObjektTyp, null, null, null);
        }

        public static IGuiController LiefereGuiController(IKontext pKontext, Type pObjektTyp, IDatenObjekt pDatenObjekt)
        {
            return LiefereGuiController(pKontext, pObjektTyp, null, null, pDatenObjekt);
        }

        public static IGuiController LiefereGuiController(IKontext pKontext, Type pObjektTyp, IListeView pListeView)
        {
            return LiefereGuiController(pKontext, pObjektTyp, pListeView, null, null);
        }

        public static IGuiController LiefereGuiController(IKontext pKontext, Type pObjektTyp, IListeView pListeView, IFilterView pFilterView)
        {
            return LiefereGuiController(pKontext, pObjektTyp, pListeView, pFilterView, null);
        }

        /// <summary>
        /// Central dispatch. Type.Equals is an exact identity test, so a derived type or proxy type
        /// never matches its base entry. A null pObjektTyp throws NullReferenceException at the
        /// first test. All tests are exact equality, so no two branches can match the same type,
        /// and their order does not change the result. For most types the list and filter views go
        /// straight to the constructor and the data object is not read.
        /// </summary>
        public static IGuiController LiefereGuiController(IKontext pKontext, Type pObjektTyp, IListeView pListeView, IFilterView pFilterView, IDatenObjekt pDatenObjekt)
        {
            if (pObjektTyp.Equals(typeof(TTimeService)))
            {
                // The constructors take the filter view before the list view, which is the reverse
                // of this method's parameter order. Keep the argument order as it is when adding a
                // new branch.
                return new GuiControllerZeiteinträge(pKontext, pFilterView, pListeView);
            }

            if (pObjektTyp.Equals(typeof(TExpenseService)))
            {
                return new GuiControllerSpeseneinträge(pKontext, pFilterView, pListeView);
            }

            if (pObjektTyp.Equals(typeof(TMaterialService)))
            {
                return new GuiControllerMaterialeinträge(pKontext, pFilterView, pListeView);
            }

            if (pObjektTyp.Equals(typeof(TLumpSum)))
            {
                // as gives null when no data object was passed or when it has another type. ?.
                // then passes a null project instead of throwing. For example,
                // LiefereGuiController<TLumpSum>(kontext) builds a lump-sum controller with no
                // project.
                var vPauschale = pDatenObjekt as TLumpSum;
                return new GuiControllerPauschalen(pKontext, vPauschale?.TProject);
            }

            if (pObjektTyp.Equals(typeof(TFeeTask)))
            {
                var vHonorarauftrag = pDatenObjekt as TFeeTask;
                return new GuiControllerHonoraraufträge(pKontext, vHonorarauftrag?.TProject);
            }

            if (pObjektTyp.Equals(typeof(TFee)))
            {
                var vHonorar = pDatenObjekt as TFee;
                // A fee is tied to its fee task rather than directly to a project, so the parent
                // passed here is the fee task.
                return new GuiControllerHonorare(pKontext, vHonorar?.TFeeTask);
            }

            if (pObjektTyp.Equals(typeof(TAccPayment)))
            {
                var vAkonto = pDatenObjekt as TAccPayment;
                return new GuiControllerAkontoeinträge(pKontext, vAkonto?.TProject);
            }

            // From here on, master and entity types get only the context and the two views. Either
            // view may be null when the caller came through an overload that lacks it.
            if (pObjektTyp.Equals(typeof(TEmployee)))
            {
                return new GuiControllerMitarbeiter(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TDepartment)))
            {
                return new GuiControllerOrganisationseinheiten(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TAuthorisationGroup)))
            {
                return new GuiControllerPersonalBerechtigungsgruppen(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TOrganization)))
            {
                return new GuiControllerOrganisationen(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TContact)))
            {
                return new GuiControllerKontakte(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(Verbindung)))
            {
                return new GuiControllerVerbindungen(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TProject)))
            {
                return new GuiControllerProjekte(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TTask)))
            {
                return new GuiControllerAktivitäten(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(Aktivitaetsschritt)))
            {
                var vAktivitätsschritt = pDatenObjekt as Aktivitaetsschritt;
                // Same null pattern as the lump sum: with no step given, the controller is built
                // without a parent activity.
                return new GuiControllerAktivitätsschritte(pKontext, vAktivitätsschritt?.Aktivität);
            }
            // The request is keyed on a view-model type rather than a stored data type, so callers
            // must pass exactly RechnungViewModel to reach invoice creation. The stored invoice
            // type TInvoice is handled by the next branch.
            if (pObjektTyp.Equals(typeof(RechnungViewModel)))
            {
                return new GuiControllerRechnungserstellung(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TInvoice)))
            {
                return new GuiControllerRechnungen(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TMasterPubHoliday)))
            {
                return new GuiControllerStammdatenFeiertage(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TScale)))
            {
                return new GuiControllerStammdatenFunktionsstufen(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TCostUnit)))
            {
                return new GuiControllerStammdatenKostenstellen(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TCostCenter)))
            {
                return new GuiControllerStammdatenKostenträger(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TProjectType)))
            {
                return new GuiControllerStammdatenProjekttypen(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TMasterExpense)))
            {
                return new GuiControllerStammdatenSpesenArten(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TMasterMaterial)))
            {
                return new GuiControllerStammdatenMaterialArten(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TMasterActivity)))
            {
                return new GuiControllerStammdatenTätigkeiten(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TMasterTextTemplate)))
            {
                return new GuiControllerStammdatenTextvorlagen(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(Attribut)))
            {
                return new GuiControllerStammdatenZusätzlicheAttribute(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TMasterCurrency)))
            {
                return new GuiControllerStammdatenWährungen(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TMasterAccount)))
            {
                return new GuiControllerStammdatenKonten(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TMasterInvCondition)))
            {
                return new GuiControllerStammdatenZahlungskondition(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TMasterInvoiceState)))
            {
                return new GuiControllerStammdatenRechnungStati(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TMasterTaxKey)))
            {
                return new GuiControllerStammdatenMWSTSchlüssel(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(BerichtsDefinition)))
            {
                return new GuiControllerStammdatenBerichtsdefinitionen(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TInvoiceRptDefinition)))
            {
                return new GuiControllerStammdatenRechnungsdruckDefinitionen(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(TPrinter)))
            {
                return new GuiControllerStammdatenDruckerdefinitionen(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(FIBUSchnittstelle)))
            {
                return new GuiControllerStammdatenFIBUSchnittstellen(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(Bankverbindung)))
            {
                return new GuiControllerStammdatenBankverbindungen(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(ERechnungsdefinition)))
            {
                return new GuiControllerStammdatenERechnungsdefinitionen(pKontext, pFilterView, pListeView);
            }
            if (pObjektTyp.Equals(typeof(ZuAbschlagVorlage)))
            {
                return new GuiControllerStammdatenZuAbschlagVorlagen(pKontext, pFilterView, pListeView);
            }

            // Unknown types fall through to null rather than throwing, unlike the search-result
            // and customer paths. Callers must check the result before using it.
            return null;
        }


        /// <summary>
        /// Builds a customer controller through the constructors that take only the context, so no
        /// views or parent object are attached. The return type requires both controller classes to
        /// implement IGuiControllerKunde.
        /// </summary>
        public static IGuiControllerKunde Erzeuge(IKontext pKontext, KundenTyp pKundenTyp)
        {
            switch (pKundenTyp)
            {
                case KundenTyp.Organisation:
                    return new GuiControllerOrganisationen(pKontext);
                case KundenTyp.Kontakt:
                    return new GuiControllerKontakte(pKontext);
                default:
                    // Any customer kind other than organisation or contact throws, with the kind
                    // named in the message.
                    throw new NotSupportedException($"Der Kundentyp '{pKundenTyp}' wird nicht unterstützt!");
            }
        }
    }
}
