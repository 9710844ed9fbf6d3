/*
 * Creates projects, either blank from client and system defaults or as a copy of a template
 * project, and turns a project group into a project of its own. It also sets contact, customer,
 * tax key, revenue account and invoice address on a project, and checks and performs moves in the
 * project tree. All work goes through the passed IKontext and its Speicher, where ErzeugeProjekt
 * adds the new project without saving; KonvertiereProjektgruppeInProjekt saves afterwards.
 * ProjektException passes through unchanged, and most other exceptions are wrapped into a
 * ProjektException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Projektverwaltung
    /// </summary>
    public partial class BcProjekt : IBcKomponente, IZugriffsControllerProjekte
    {
        #region private Methoden

        /// <summary>
        /// Erzeugt ein neues Projekt.
        /// </summary>
        private static TProject ErzeugeProjekt(IKontext pKontext, TOrganization pOrganisation, TContact pKontakt, ProjektStatus.Konstanten pStatus, TProject pAusProjektVorlage = null,
            bool pKopiereStruktur = false, bool pKopiereLeistungen = false, bool pKopiereAktivitäten = false, bool pProjektQuelleAktualisieren = true, bool pÜbernehmeFreieFelder = true)
        {
            // ProjektException and DatenbankException are rethrown unchanged. Any other exception
            // becomes a ProjektException with Allgemeiner_Fehler, keeping the original as its
            // inner exception.
            try
            {
                // The context's store must be a SpeicherEF6x. With any other store the cast yields
                // null, the number lookup below throws, and the error is wrapped as
                // Allgemeiner_Fehler.
                SpeicherEF6x speicher = pKontext.Speicher as SpeicherEF6x;

                TProject projekt = new TProject();

                // The project number is one above the largest existing one and is stored as text.
                // For example, 4711 gives "4712".
                int größteProjektNr = speicher.Suchabfragen.LiefereGrössteProjektNr();
                projekt.StrProjectNo = (größteProjektNr + 1).ToString();
                projekt.StrCreator = pKontext.AngemeldeterBenutzer.LoginName;
                // The creation time is local time and the creator is the login name of the
                // signed-in user.
                projekt.DtCreation = DateTime.Now;

                // The status enum is stored as a byte, so its values must fit in 0 to 255.
                projekt.TinState = (byte)pStatus;

                if (pOrganisation != null)
                {
                    // Only the ID of the passed organisation is used; the project gets the
                    // instance that BcOrganisation.Liefere returns for that ID.
                    projekt.OrganisationKunde = BcOrganisation.Liefere(pKontext, pOrganisation.ID);
                }

                if (pKontakt != null)
                {
                    // As with the organisation, the contact is fetched again by ID through
                    // BcKontakt.
                    projekt.TContact = BcKontakt.Liefere(pKontext, pKontakt.ID);
                }

                // Holds the root structure entry of the new project. It stays null when a template
                // is given and pKopiereStruktur is false.
                TStructure probe = null;

                // Without a template, all defaults come from the first client setting and the
                // system settings. The context is refreshed before these are read.
                if (pAusProjektVorlage == null)
                {
                    pKontext.Aktualisiere();
                    projekt.MandantEinstellung = BcMandanteinstellung.LiefereErsteEinstellung(pKontext);
                    // The bank account is the one of the client setting just assigned, not a
                    // system setting.
                    projekt.Bankverbindung = projekt.MandantEinstellung.Bankverbindung;
                    projekt.TMasterCurrency = pKontext.SystemEinstellungen.Stammwährung;
                    projekt.TInvoiceRptDefinition = pKontext.SystemEinstellungen.StandardRechnungsdruckDefinition;
                    projekt.TLanguage = pKontext.SystemEinstellungen.Systemsprache;
                    projekt.TMasterInvCondition = pKontext.SystemEinstellungen.StandardZahlungskondition;
                    projekt.Rundungsart = pKontext.SystemEinstellungen.StandardRundungsartRechnungen;

                    // Tax handling follows the contact only. Without a contact, taxes apply and
                    // the system's standard key is used; the organisation has no influence here.
                    if (projekt.TContact == null)
                    {
                        projekt.BNoTax = false;
                        projekt.TMasterTaxKey = pKontext.SystemEinstellungen.StandardMwStSchlüssel;
                    }
                    else
                    {
                        projekt.BNoTax = projekt.TContact.BNoTax;
                        projekt.TMasterTaxKey = projekt.TContact.TMasterTaxKey;
                    }

                    // Both invoicing flags come from the same status check, so they are false only
                    // for NichtVerrechenbar and true for every other status.
                    projekt.BTimeServicesInvoicible = IstVerrechnungNachAufwandMöglich(pStatus);
                    projekt.BExpenseServicesInvoicible = IstVerrechnungNachAufwandMöglich(pStatus);

                    ÄndereErtragskontoVorgabe(projekt);

                    projekt.BVisibleForAll = true;
                    projekt.BProductive = true;
                    projekt.BFreeDef1 = false;
                    projekt.BFreeDef2 = false;
                    projekt.BFreeDef3 = false;
                    projekt.BFreeDef4 = false;
                    projekt.BDoNotBookToFIBU = false;

                    // A blank project gets one active root structure entry, and both it and the
                    // project are named with the same localized text.
                    probe = ErzeugeProjektStruktureintrag(pKontext, projekt);
                    probe.BActive = true;
                    probe.StrDesignation = Properties.Strings.NeuesProjekt;
                    projekt.StrProjectName = Properties.Strings.NeuesProjekt;

                    // The signed-in user joins the team with the leader flag set and no hourly
                    // rate. The leader flag is the fourth argument, as in the template path below.
                    BcProjektTeam.Erzeuge(pKontext, pKontext.AngemeldeterBenutzer.MitarbeiterDaten, projekt, true, null);
                }
                else
                {
                    // The template is loaded again by ID, so only pAusProjektVorlage.ID matters
                    // here.
                    TProject quelle = BcProjekt.Liefere(pKontext, pAusProjektVorlage.ID);

                    // KonvertiereProjektgruppeInProjekt passes false here, so the group's project
                    // is not refreshed before its values are copied.
                    if (pProjektQuelleAktualisieren)
                    {
                        BcProjekt.Aktualisiere(pKontext, quelle, true, true, true, true);
                    }

                    // In the template path the settings are copied from the template, while
                    // organisation, contact and status still come from the parameters. The second
                    // contact, project type and cost unit are copied only in this path.
                    projekt.MandantEinstellung = quelle.MandantEinstellung;
                    projekt.Bankverbindung = quelle.Bankverbindung;
                    projekt.TMasterCurrency = quelle.TMasterCurrency;
                    projekt.TInvoiceRptDefinition = quelle.TInvoiceRptDefinition;
                    projekt.TLanguage = quelle.TLanguage;
                    projekt.TMasterInvCondition = quelle.TMasterInvCondition;
                    projekt.Rundungsart = quelle.Rundungsart;
                    projekt.TContact2 = quelle.TContact2;
                    projekt.BNoTax = quelle.BNoTax;
                    projekt.TMasterTaxKey = quelle.TMasterTaxKey;
                    projekt.TProjectType = quelle.TProjectType;
                    projekt.TCostUnit = quelle.TCostUnit;
                    projekt.BVisibleForAll = quelle.BVisibleForAll;
                    projekt.Warnhinweis = quelle.Warnhinweis;
                    projekt.BProductive = quelle.BProductive;
                    projekt.TMasterAccount = quelle.TMasterAccount;
                    projekt.ErtragskontoSpesenAusStammdaten = quelle.ErtragskontoSpesenAusStammdaten;
                    projekt.ErtragskontoMaterialAusStammdaten = quelle.ErtragskontoMaterialAusStammdaten;
                    projekt.ZuAbschlagVorlage = quelle.ZuAbschlagVorlage;

                    // The four notices and their titles are copied in every template path,
                    // whatever pÜbernehmeFreieFelder says.
                    projekt.StrNotice1Title = quelle.StrNotice1Title;
                    projekt.StrNotice1 = quelle.StrNotice1;
                    projekt.StrNotice2Title = quelle.StrNotice2Title;
                    projekt.StrNotice2 = quelle.StrNotice2;
                    projekt.StrNotice3Title = quelle.StrNotice3Title;
                    projekt.StrNotice3 = quelle.StrNotice3;
                    projekt.StrNotice4Title = quelle.StrNotice4Title;
                    projekt.StrNotice4 = quelle.StrNotice4;

                    // With the flag off, the free fields stay at their defaults and the new
                    // project gets no attribute values here.
                    if (pÜbernehmeFreieFelder)
                    {
                        projekt.StrFreeDef1 = quelle.StrFreeDef1;
                        projekt.StrFreeDef2 = quelle.StrFreeDef2;
                        projekt.StrFreeDef3 = quelle.StrFreeDef3;
                        projekt.StrFreeDef4 = quelle.StrFreeDef4;

                        projekt.DtFreeDef1 = quelle.DtFreeDef1;
                        projekt.DtFreeDef2 = quelle.DtFreeDef2;
                        projekt.DtFreeDef3 = quelle.DtFreeDef3;
                        projekt.DtFreeDef4 = quelle.DtFreeDef4;

                        projekt.BFreeDef1 = quelle.BFreeDef1;
                        projekt.BFreeDef2 = quelle.BFreeDef2;
                        projekt.BFreeDef3 = quelle.BFreeDef3;
                        projekt.BFreeDef4 = quelle.BFreeDef4;

                        // Each attribute value is recreated for the new project with the same
                        // attribute. Fixed-point attributes keep their content in WertGanzzahl and
                        // all others in Wert, so only that field is copied.
                        List<AttributWert> attributWertList = new List<AttributWert>();
                        foreach (AttributWert wert in quelle.AttributWerteDB)
                        {
                            AttributWert attrwert = BcAttributWert.Erzeuge(pKontext, wert.Attribut, projekt);
                            if (wert.Attribut.DatentypAdapter.Wert == AttributDatentyp.Datentyp.AttrDatTypFestkommazahl)
                                attrwert.WertGanzzahl = wert.WertGanzzahl;
                            else
                                attrwert.Wert = wert.Wert;
                            attributWertList.Add(attrwert);
                        }

                        // The collected list replaces the project's attribute values as a whole.
                        projekt.AttributWerteDB = attributWertList;
                    }

                    // Unlike the blank path, the invoicing flags come from the template, not from
                    // pStatus. A NichtVerrechenbar status can therefore still yield invoiceable
                    // services.
                    projekt.BTimeServicesInvoicible = quelle.BTimeServicesInvoicible;
                    projekt.BExpenseServicesInvoicible = quelle.BExpenseServicesInvoicible;
                    projekt.StrInvoiceAddress = quelle.StrInvoiceAddress;
                    projekt.StrInvoiceText = quelle.StrInvoiceText;
                    projekt.DecHourlyRate = quelle.DecHourlyRate;
                    projekt.DecHourlyRateDefault = quelle.DecHourlyRateDefault;
                    projekt.BDoNotBookToFIBU = quelle.BDoNotBookToFIBU;

                    projekt.DecTimeBudgetInc = quelle.DecTimeBudgetInc;
                    projekt.DecExpBudgetInc = quelle.DecExpBudgetInc;
                    projekt.DecMaterialBudgetInc = quelle.DecMaterialBudgetInc;
                    projekt.DecLumpSumBudgetInc = quelle.DecLumpSumBudgetInc;
                    projekt.DecFeeBudgetInc = quelle.DecFeeBudgetInc;

                    projekt.DecTimeBudgetExp = quelle.DecTimeBudgetExp;
                    projekt.DecExpBudgetExp = quelle.DecExpBudgetExp;
                    projekt.DecMaterialBudgetExp = quelle.DecMaterialBudgetExp;

                    /// Projektstrukturen + Aktivitäten
                    if (pKopiereStruktur)
                    {
                        // Only with pKopiereStruktur is a root structure entry created. Otherwise
                        // no root entry is made here and StrProjectName stays unset for the caller
                        // to fill in.
                        probe = ErzeugeProjektStruktureintrag(pKontext, projekt);
                        probe.BActive = true;
                        probe.StrDesignation = quelle.StrDesignation;
                        projekt.StrProjectName = quelle.StrDesignation;

                        // First each subgroup's structure of the template is copied below the new
                        // root, then each activity of the template.
                        foreach (var proj in quelle._Untergruppen())
                        {
                            Kopiere(pKontext, proj.Struktur(), probe);
                        }

                        foreach (var akt in quelle._Tätigkeiten())
                        {
                            Kopiere(pKontext, akt, probe);
                        }
                    }

                    decimal? hourlyrate = null;
                    // Team hourly rates are converted from the template's currency into the new
                    // project's currency, using the new project's rounding mode.
                    BcWährungsrechner rechner = new BcWährungsrechner(pKontext, projekt.TMasterCurrency);
                    //Teammitglieder kopieren
                    foreach (var projektTeammitglied in quelle.ProjektTeam)
                    {
                        // The signed-in user is skipped here and added once after the loop. This
                        // gives the user exactly one team entry, always as leader, even if the
                        // template has them as a plain member.
                        if (projektTeammitglied.LEmployeeID != pKontext.AngemeldeterBenutzer.ID)
                        {
                            hourlyrate = projektTeammitglied.DecHourlyRate;

                            // A missing rate stays null and is passed on as null; only a set rate
                            // is converted.
                            if (hourlyrate != null)
                                hourlyrate = rechner.Umrechnen((decimal)hourlyrate, quelle.TMasterCurrency, projekt.Rundungsart);

                            BcProjektTeam.Erzeuge(pKontext, projektTeammitglied.TEmployee, projekt, projektTeammitglied.BProjectLeader, hourlyrate);
                        }
                    }

                    // The signed-in user keeps the template's rate for them if they were on the
                    // template's team. Otherwise the rate is null.
                    hourlyrate = quelle.ProjektTeam.FirstOrDefault(x => x.LEmployeeID == pKontext.AngemeldeterBenutzer.ID)?.DecHourlyRate;

                    if (hourlyrate != null)
                        hourlyrate = rechner.Umrechnen((decimal)hourlyrate, quelle.TMasterCurrency, projekt.Rundungsart);

                    BcProjektTeam.Erzeuge(pKontext, pKontext.AngemeldeterBenutzer.MitarbeiterDaten, projekt, true, hourlyrate);

                    /// Leistungen
                    if (pKopiereLeistungen)
                    {
                        // Lump sums, fee tasks and on-account entries are each created for the new
                        // project from the template's items through their own Bc classes.
                        foreach (TLumpSum pauschale in quelle.Pauschalen)
                        {
                            BcPauschale.Erzeuge(pKontext, projekt, pauschale);
                        }

                        foreach (TFeeTask projektAuftrag in quelle.Honoraraufträge)
                        {
                            BcHonorarauftrag.Erzeuge(pKontext, projekt, projektAuftrag);
                        }

                        foreach (TAccPayment akontoeintrag in quelle.Akontoeinträge)
                        {
                            BcAkontoeintrag.Erzeuge(pKontext, projekt, akontoeintrag);
                        }
                    }

                    /// Aktivitäten 
                    if (pKopiereAktivitäten)
                    {
                        foreach (var TASK in quelle.Aktivitäten)
                        {
                            // Each activity is copied through BcAktivität.ErstelleKopie, and the
                            // copy is then attached to the new project.
                            TTask task = BcAktivität.ErstelleKopie(pKontext, TASK);
                            task.TProject = projekt;
                        }
                    }
                }

                projekt._WährungIdOriginal = projekt.LCurrencyID;

                // The project is only added to the store, not saved. The caller decides when to
                // save, as KonvertiereProjektgruppeInProjekt does.
                pKontext.Speicher.FügeHinzu(projekt);

                return projekt;
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new ProjektException(ProjektException.ExDetail.Allgemeiner_Fehler, ex);
            }
        }

        #endregion

        /// <summary>
        /// Prüft, ob für den Projektstatus eine Verrechnung nach Aufwand möglich ist
        /// </summary>
        public static bool IstVerrechnungNachAufwandMöglich(ProjektStatus.Konstanten pProjektStatus)
        {
            // NichtVerrechenbar is the only status that rules out invoicing by effort.
            if (pProjektStatus == ProjektStatus.Konstanten.NichtVerrechenbar)
                return false;

            return true;
        }

        /// <summary>
        /// Prüft ob eine Projektgruppe als Projekt konvertiert werden kann
        /// </summary>
        public static bool KannProjektgruppeInProjektKonvertiertWerden(IKontext pKontext, IProjektGruppe pProjektgruppe)
        {
            try
            {
                // A group with any time, expense or material entry cannot be converted. The counts
                // are checked in that order, and the first nonzero one ends the check.
                if (BcZeiteintrag.LiefereAnzahl(pKontext, pProjektgruppe) > 0)
                    return false;

                if (BcSpeseneintrag.LiefereAnzahl(pKontext, pProjektgruppe) > 0)
                    return false;

                if (BcMaterialeintrag.LiefereAnzahl(pKontext, pProjektgruppe) > 0)
                    return false;

                return true;
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new ProjektException(ProjektException.ExDetail.Allgemeiner_Fehler, ex);
            }
        }

        /// <summary>
        /// Konvertiert eine Projektgruppe als Projekt
        /// </summary>
        public static TProject KonvertiereProjektgruppeInProjekt(IKontext pKontext, IProjektGruppe pProjektgruppe)
        {
            try
            {
                // The group's own project serves as the template, with all three copy flags false
                // and no refresh of the template. Free fields are still copied because that
                // parameter keeps its default of true. Customer, contact and status also come from
                // the group's project.
                TProject neuesProjekt = ErzeugeProjekt(pKontext, pProjektgruppe.Projekt.OrganisationKunde, pProjektgruppe.Projekt.TContact, (ProjektStatus.Konstanten)pProjektgruppe.Projekt.TinState, pProjektgruppe.Projekt, false, false, false, false);

                // Because no root structure entry is created, the name is set here from the
                // group's designation.
                neuesProjekt.StrProjectName = pProjektgruppe.StrDesignation;

                // After this line the group's structure no longer hangs below its former parent.
                pProjektgruppe.Struktur().TStructureParent = pProjektgruppe.Struktur(); //Rekursion verhindern

                // The group and all of its substructures, at any depth, are moved to the new
                // project.
                ÄndereProjekt(pProjektgruppe.Struktur(), neuesProjekt);

                pProjektgruppe.Struktur().BActive = true;
                // Sort index and both budgets are cleared, and the group structure is marked
                // active in the new project.
                pProjektgruppe.Struktur().LSortIndex = null;
                pProjektgruppe.Struktur().DecBudgetInc = null;
                pProjektgruppe.Struktur().DecBudgetExp = null;

                // Unlike ErzeugeProjekt, this method saves the store, which also persists the new
                // project added there.
                pKontext.Speicher.Speichere(true);

                return neuesProjekt;
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (DatenbankException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new ProjektException(ProjektException.ExDetail.Allgemeiner_Fehler, ex);
            }
        }

        /// <summary>
        /// Reassigns the structure and, recursively, every substructure to the new project. The
        /// children are gathered with ToList before the structure's project changes, so that change
        /// cannot alter the set that is walked.
        /// </summary>
        private static void ÄndereProjekt(TStructure pStruktur, TProject pNeuesProjekt)
        {
            List<TStructure> unterstrukturen = pStruktur._Unterstrukturen().ToList();

            pStruktur.TProject = pNeuesProjekt;

            foreach (TStructure unterstruktur in unterstrukturen)
            {
                ÄndereProjekt(unterstruktur, pNeuesProjekt);
            }
        }

        /// <summary>
        /// A null contact clears the contact and leaves the tax settings unchanged. Tax key and
        /// BNoTax are taken over only for a non-null contact with the flag set.
        /// </summary>
        public static void ÄndereKontakt(TProject pProjekt, TContact pKontakt, Boolean pÜbernehmeMWSt)
        {
            pProjekt.TContact = pKontakt;
            if (pKontakt != null && pÜbernehmeMWSt)
            {
                pProjekt.TMasterTaxKey = pKontakt.TMasterTaxKey;
                pProjekt.BNoTax = pKontakt.BNoTax;
            }
        }

        /// <summary>
        /// pKunde is read only when pÜbernehmeMWSt is true, so null is accepted when the flag is
        /// false. Only a customer of type Kontakt passes on tax key and BNoTax; other customer
        /// types leave them unchanged.
        /// </summary>
        public static void ÄndereKunde(TProject pProjekt, IKunde pKunde, Boolean pÜbernehmeMWSt)
        {
            pProjekt.Kunde = pKunde;
            if (pÜbernehmeMWSt && pKunde.KundenTyp == KundenTyp.Kontakt)
            {
                TContact kontakt = (TContact)pKunde;
                pProjekt.TMasterTaxKey = kontakt.TMasterTaxKey;
                pProjekt.BNoTax = kontakt.BNoTax;
            }
        }

        /// <summary>
        /// Liefert den Vorgabewert für den Ertragskonto
        /// </summary>
        public static TMasterAccount LiefereVorgabewertErtragskonto(IKontext pKontext, TProject pProjekt)
        {
            // An account already set on the project wins. Otherwise a default exists only if
            // exactly one revenue account is returned; with none or with two or more, the result
            // is null.
            if (pProjekt.TMasterAccount != null) //Es kommt von der Datenbank
            {
                return pProjekt.TMasterAccount;
            }
            else
            {
                List<TMasterAccount> ertragskonten = BcKonto.Liefere(pKontext, Kontotyp.Konstanten.Ertrag, true, null);
                if (ertragskonten.Count == 1)
                {
                    return ertragskonten[0];
                }
                else
                {
                    return null;
                }
            }
        }


        /// <summary>
        /// Liefert den Vorgabewert für den Steuercode
        /// </summary>
        public static TMasterTaxKey LiefereVorgabewertMWSTSchlüssel(IKontext pKontext, TProject pProjekt)
        {
            // BNoTax takes precedence: the result is null even when the project has a tax key.
            if (pProjekt.BNoTax)
            {
                return null;
            }
            else
            {
                if (pProjekt.TMasterTaxKey != null) //Es kommt von der Datenbank
                {
                    return pProjekt.TMasterTaxKey;
                }
                else
                {
                    return pKontext.SystemEinstellungen.StandardMwStSchlüssel;
                }
            }
        }

        #region Rechnungsadresse

        /// <summary>
        /// Liefert die Definition für die Rechnungsadresse
        /// </summary>
        public static RechnungadresseQuelle BestimmeRechnungsadresseQuelle(TProject pProjekt)
        {
            // A null project is treated like DirektProjekt. A linked other address takes
            // precedence over manual text, and blank or whitespace-only text means DirektProjekt.
            if (pProjekt == null)
                return RechnungadresseQuelle.DirektProjekt;

            if (pProjekt.RechnungsadresseAndereAdresse != null)
            {
                return RechnungadresseQuelle.AndereProjektadresse;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(pProjekt.StrInvoiceAddress))
                {
                    return RechnungadresseQuelle.DirektProjekt;
                }
                else
                {
                    return RechnungadresseQuelle.ManuellProjekt;
                }
            }
        }

        /// <summary>
        /// Ändert die Definition für die Rechnungsadresse gemäss den übergebenen Daten
        /// </summary>
        public static void ÄndereRechnungsadresse(TProject pProjekt, RechnungadresseQuelle pRechnungsadresseQuelle)
        {
            // AndereProjektadresse does not set RechnungsadresseAndereAdresse itself, so the
            // caller must assign it, or BestimmeRechnungsadresseQuelle will not report that
            // source. ManuellProjekt keeps the existing Rechnungsadresse, and any value not listed
            // changes nothing.
            switch (pRechnungsadresseQuelle)
            {
                case RechnungadresseQuelle.DirektProjekt:
                    pProjekt._ManuelleRechnungsadresse = false;
                    pProjekt.RechnungsadresseAndereAdresse = null;
                    pProjekt.Rechnungsadresse = null;
                    break;
                case RechnungadresseQuelle.AndereProjektadresse:
                    pProjekt._ManuelleRechnungsadresse = false;
                    pProjekt.Rechnungsadresse = null;
                    break;
                case RechnungadresseQuelle.ManuellProjekt:
                    pProjekt._ManuelleRechnungsadresse = true;
                    pProjekt.RechnungsadresseAndereAdresse = null;
                    break;
            }
        }

        #endregion

        #region MWSt

        /// <summary>
        /// Liefert die MWSt-Verwendung des Projektes zurück
        /// </summary>
        public static MwStVerwendung LiefereMwStVerwendung(TProject pProjekt)
        {
            // A null project reports SelektierterSchlüssel.
            if (pProjekt == null)
                return MwStVerwendung.SelektierterSchlüssel;

            // Without a tax key of its own the project uses the master data's key unless BNoTax is
            // set. A set key is the project's own (selected) key.
            if (pProjekt.TMasterTaxKey == null)
            {
                // BNoTax is checked only when no key is set. A project with a key reports
                // SelektierterSchlüssel even if BNoTax is true.
                if (pProjekt.BNoTax)
                {
                    return MwStVerwendung.KeineMehrwertsteuer;
                }
                else
                {
                    return MwStVerwendung.StammdatenSchlüssel;
                }
            }
            else
            {
                return MwStVerwendung.SelektierterSchlüssel;
            }
        }

        /// <summary>
        /// Überprüft, ob die MWSt für das Projekt im Vergleich zum Kunden anders verwendet wird (als beim Kunden)
        /// </summary>
        public static bool HatAndereMWStVerwendung(TProject pProjekt, IKunde pKunde)
        {
            // Without a project or a customer, and for every customer type other than Kontakt, no
            // difference is reported.
            if (pProjekt == null || pKunde == null)
                return false;

            if (pKunde.KundenTyp == KundenTyp.Kontakt)
            {
                MwStVerwendung projektVerwendung = LiefereMwStVerwendung(pProjekt);

                TContact kontakt = pKunde as TContact;
                MwStVerwendung kontaktVerwendung = BcKontakt.LiefereMwStVerwendung(kontakt);

                // The usages must match, and for SelektierterSchlüssel the keys must match too.
                // For example, both selected but with keys A and B gives istGleich false, so the
                // result is true.
                bool istGleich = (projektVerwendung == kontaktVerwendung)
                    && !(projektVerwendung == MwStVerwendung.SelektierterSchlüssel && pProjekt.TMasterTaxKey != kontakt.TMasterTaxKey);
                return !istGleich;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Setzt die MWSt-Verwendung im Projekt
        /// </summary>
        public static void ÄndereMwStVerwendung(IKontext pKontext, TProject pProjekt, MwStVerwendung pVerwendung)
        {
            // Each case sets BNoTax and the key so that LiefereMwStVerwendung afterwards returns
            // the chosen value. Any value not listed changes nothing.
            switch (pVerwendung)
            {
                case MwStVerwendung.StammdatenSchlüssel:
                    {
                        pProjekt.BNoTax = false;
                        pProjekt.TMasterTaxKey = null;
                    }
                    break;
                case MwStVerwendung.KeineMehrwertsteuer:
                    {
                        pProjekt.BNoTax = true;
                        pProjekt.TMasterTaxKey = null;
                    }
                    break;
                case MwStVerwendung.SelektierterSchlüssel:
                    {
                        pProjekt.BNoTax = false;
                        // An existing key is kept. Only a missing key is filled with the system's
                        // standard key, loaded through its ID.
                        if (pProjekt.TMasterTaxKey == null)
                        {
                            TMasterTaxKey mwstkey = BcMWSTSchlüssel.Liefere(pKontext, pKontext.SystemEinstellungen.StandardMwStSchlüsselID);
                            pProjekt.TMasterTaxKey = mwstkey;
                        }
                    }
                    break;
            }
        }

        #endregion

        #region "Verschieben"

        /// <summary>
        /// A move is allowed only onto a project group and only for an activity or a structure. A
        /// structure must not go into one of its own substructures. Errors are wrapped as
        /// Fehlerhafte_Projektstruktur.
        /// </summary>
        public static bool IstVerschiebenMöglich(IDatenObjekt pQuellElement, IDatenObjekt pZielElement)
        {
            try
            {
                if (pZielElement is IProjektGruppe)
                {
                    if (pQuellElement is TActivity || pQuellElement is TStructure)
                    {
                        if (pQuellElement is TStructure && pZielElement is TStructure)
                        {
                            // Blocks moving a group into one of its own substructures, at any
                            // depth, which would make the tree cyclic.
                            if (IstUnterstruktur((TStructure)pQuellElement, (TStructure)pZielElement))
                            {
                                return false;
                            }
                            else //Ziel ist keine Untergruppe der Quelle, ist verschiebbar
                            {
                                return true;
                            }
                        }
                        else //Ziel ist nicht eine Untergruppe, ist verschiebbar
                        {
                            return true;
                        }
                    }
                    else //Quelle kann nicht verschoben werden
                    {
                        return false;
                    }
                }
                else //Ziel ist keine Projektgruppe
                {
                    return false;
                }
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new ProjektException(ProjektException.ExDetail.Fehlerhafte_Projektstruktur, ex);
            }
        }

        private static bool IstUnterstruktur(TStructure pStruktur, TStructure pKandidat)
        {
            // The search runs depth-first through the children only, so a candidate equal to the
            // structure itself returns false. Verschiebe rules out that case separately.
            return pStruktur._Unterstrukturen().Any(lKind => lKind.Equals(pKandidat) || IstUnterstruktur(lKind, pKandidat));
        }

        /// <summary>
        /// Moves an activity's structure or a structure below a target structure, or below a target
        /// project's root structure. With pNachKopie the moved item is renamed if it already sits
        /// under the target.
        /// </summary>
        public static void Verschiebe(IKontext pKontext, IDatenObjekt pQuellElement, IDatenObjekt pZielElement, bool pNachKopie = false)
        {
            try
            {
                // If the move is not allowed, or the target is the source itself, the method does
                // nothing and throws no exception.
                if (IstVerschiebenMöglich(pQuellElement, pZielElement) && !pQuellElement.Equals(pZielElement))
                {
                    TStructure quellStruktur;
                    TStructure zielStruktur;
                    // For an activity, the structure it belongs to is what gets reparented. A
                    // target that passes the check but is neither TStructure nor TProject throws
                    // NotImplementedException, which is wrapped as Fehlerhafte_Projektstruktur.
                    if (pQuellElement is TActivity)
                    {
                        quellStruktur = ((TActivity)pQuellElement).Struktur();

                        if (pZielElement is TStructure)
                        {
                            zielStruktur = (TStructure)pZielElement;
                        }
                        else if (pZielElement is TProject)
                        {
                            zielStruktur = ((TProject)pZielElement).Struktur();
                        }
                        else
                        {
                            throw new NotImplementedException("Unbekannte Kombination von Quelle und Ziel");
                        }
                    }
                    else if (pQuellElement is TStructure)
                    {
                        quellStruktur = (TStructure)pQuellElement;

                        if (pZielElement is TStructure)
                        {
                            zielStruktur = (TStructure)pZielElement;
                        }
                        else if (pZielElement is TProject)
                        {
                            zielStruktur = ((TProject)pZielElement).Struktur();
                        }
                        else
                        {
                            throw new NotImplementedException("Unbekannte Kombination von Quelle und Ziel");
                        }
                    }
                    else
                    {
                        throw new NotImplementedException("Unbekannte Kombination von Quelle und Ziel");
                    }

                    // Wenn das Ziel bereits die übergeordnete Struktur der Quelle ist, wird der Name der Quelle mit (Kopie) ergänzt
                    if (pNachKopie && quellStruktur.TStructureParent.Equals(zielStruktur))
                    {
                        // For example, "Planung" becomes "Planung - " followed by the localized
                        // copy text.
                        quellStruktur.StrDesignation = quellStruktur.StrDesignation + " - " + Properties.Strings.ProjektExplorerKopie;
                    }

                    quellStruktur.TStructureParent = zielStruktur;
                    // When the target belongs to another project, the moved structure and its
                    // whole subtree are reassigned to that project. Moves within one project
                    // change only the parent.
                    if (quellStruktur.TProject.ID != zielStruktur.TProject.ID)
                    {
                        ÄndereProjekt(quellStruktur, zielStruktur.TProject);
                    }
                }
            }
            catch (ProjektException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new ProjektException(ProjektException.ExDetail.Fehlerhafte_Projektstruktur, ex);
            }
        }

        #endregion

    }
}
