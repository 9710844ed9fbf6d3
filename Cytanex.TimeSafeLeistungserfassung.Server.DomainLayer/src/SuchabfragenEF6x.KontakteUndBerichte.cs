/*
 * Builds Entity Framework 6 queries for contacts, report definitions, invoice print definitions,
 * printers and invoice print files from a Filterkriterien object. Each method starts from a set on
 * the shared context field mTSLDB and reads each optional criterion through LiefereWert with a
 * default. It appends a Where clause only when that criterion is present, so absent criteria leave
 * the query open and present ones combine with AND. Nothing reaches the database until the end of
 * each method: contacts are materialised through ErzeugeListe, all other results through ToList.
 * String comparisons call ToLower on both sides, so matching ignores case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using System.Web.UI.WebControls;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.Data.Entity;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Suchabfragen auf Basis von EntityFramework 6.x
    /// </summary>
    public partial class SuchabfragenEF6x
    {
        #region Kontakte
        /// <summary>
        /// Returns contacts that match every criterion present. pKontaktIDs is consulted only when
        /// no ID criterion is set, and a null or empty list adds no restriction.
        /// </summary>
        public System.Collections.Generic.List<TContact> SucheKontakte(Filterkriterien pFilterkriterien, List<int> pKontaktIDs = null)
        {
            var query = mTSLDB.tContacts.AsQueryable();

            // Eager-loads the organization and the E-Rechnungsdefinition, so the returned contacts
            // carry them without further queries. The search-term filter below reads TOrganization
            // fields inside SQL, so it does not depend on this Include.
            query = query.Include(o => o.TOrganization);
            query = query.Include(o => o.ERechnungsdefinition);

            // The ID criterion takes precedence. When it is set, pKontaktIDs is ignored entirely.
            int? lID = pFilterkriterien.LiefereWert<int?> (FilterkriteriumArt.ID, null);
            if (lID != null)
            {
                query = query.Where(o => o.LContactID == lID.Value);
            }
            else if (pKontaktIDs != null)
            {
                    // An empty list adds no filter at all, so the result is all contacts matching
                    // the other criteria, not an empty list.
                    int lAnzKontake = pKontaktIDs.Count;
                    if (lAnzKontake > 0)
                    {
                        // A single entry uses a plain equality test instead of an IN list. For
                        // example, [42] yields LContactID == 42.
                        if (lAnzKontake == 1)
                        {
                            lID = pKontaktIDs[0];
                            query = query.Where(o => o.LContactID == lID.Value);
                        }
                        else
                        {
                            // Contains on the in-memory list is translated to an SQL IN clause
                            // over all listed IDs.
                            query = query.Where(o => pKontaktIDs.Contains(o.LContactID));
                        }
                    }
            }

            // The ProjektUngleich criterion is applied to the contact ID here and excludes exactly
            // that one contact. It combines with the ID or list filter above.
            int? lIDUngleich = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.ProjektUngleich, null);
            if (lIDUngleich != null)
            {
                query = query.Where(o => o.LContactID != lIDUngleich.Value);
            }

            // An exact, case-insensitive match on the customer number. A value that is blank or
            // only whitespace counts as absent.
            string lKundenNr = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.KundenNr, null);
            if (!string.IsNullOrWhiteSpace(lKundenNr))
            {
                query = query.Where(o => o.StrClientNo.ToLower() == lKundenNr.ToLower());
            }

            string lIDFremdsystem = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.IDFremdsystem, null);
            if (!string.IsNullOrWhiteSpace(lIDFremdsystem))
            {
                query = query.Where(o => o.StrImportID.ToLower() == lIDFremdsystem.ToLower());
            }

            int? lOrganisationID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Organisation, null);
            if (lOrganisationID != null)
            {
                query = query.Where(o => o.LOrganizationID == lOrganisationID.Value);
            }

            // Only true restricts the result to contacts without an organization. False or missing
            // keeps contacts with and without one.
            bool? lOhneOrganisation = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.OhneOrganisation, null);
            if (lOhneOrganisation != null && lOhneOrganisation.Value == true)
            {
                query = query.Where(o => o.LOrganizationID == null);
            }

            bool? lVermittelt = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.VermitteltesProjekt, null);
            if (lVermittelt.HasValue && lVermittelt.Value)
            {
                // Keeps contacts that have at least one VermittelteProjekte row carrying their own
                // LContactID. False or missing applies no filter.
                query = query.Where(o => o.VermittelteProjekte.Any(y => y.LContactID == o.LContactID));
            }


            Guid? lERechnungsdefinitionID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.ERechnungsdefinition, null);
            if (lERechnungsdefinitionID.HasValue)
            {
                query = query.Where(o => o.Erechnungsdefinitionid == lERechnungsdefinitionID.Value);
            }

            int? lMWStSchlüsselID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.StammdatenMwStSchlüssel, null);
            if (lMWStSchlüsselID != null)
            {
                query = query.Where(o => o.LTaxKeyID == lMWStSchlüsselID.Value);
            }

            bool? lNurAktiveKontakte = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.NurAktive, null);
            // Only true filters to active contacts. False or missing returns active and inactive
            // contacts alike.
            if (lNurAktiveKontakte != null && lNurAktiveKontakte == true)
            {
                query = query.Where(o => o.Aktiv == true);
            }

            // Defaults to false. When true, each name criterion may match either the first name or
            // the last name, so surname input "Kurz" also finds a contact whose first name is
            // "Kurz".
            bool lSuchenNachVornameNachnameOderNachnameVorname = pFilterkriterien.LiefereWert<bool>(FilterkriteriumArt.SuchenNachVornameNachnameOderNachNachname, false);

            string lNachname = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.Nachname, null);
            // Both sides are trimmed and lowered, so stray spaces or different case in the stored
            // or entered name still match. If both the surname and the first name criteria are
            // given, each adds its own Where, and the two combine with AND.
            if (!string.IsNullOrWhiteSpace(lNachname))
            {
                if (lSuchenNachVornameNachnameOderNachnameVorname)
                {
                    query = query.Where(o => (o.StrLastName.Trim().ToLower() == lNachname.Trim().ToLower() || o.StrFirstName.Trim().ToLower() == lNachname.Trim().ToLower()));
                }
                else
                {
                    query = query.Where(o => o.StrLastName.Trim().ToLower() == lNachname.Trim().ToLower());
                }
            }

            string lVorname = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.Vorname, null);
            // With the swap flag set, entering first and last name in the wrong fields still finds
            // the contact, because each value is tested against both columns.
            if (!string.IsNullOrWhiteSpace(lVorname))
            {
                if (lSuchenNachVornameNachnameOderNachnameVorname)
                {
                    query = query.Where(o => (o.StrFirstName.Trim().ToLower() == lVorname.Trim().ToLower() || o.StrLastName.Trim().ToLower() == lVorname.Trim().ToLower()));
                }
                else
                {
                    query = query.Where(o => o.StrFirstName.Trim().ToLower() == lVorname.Trim().ToLower());
                }
            }

            string lTelefonNr = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.TelefonNr, null);

            if (!string.IsNullOrWhiteSpace(lTelefonNr))
            {
                // Strips spaces and parentheses from the input. For example, "(044) 123 45"
                // becomes "04412345".
                string lTelefonNrOhneLeerzeichen = lTelefonNr.Replace(" ", "").Replace("(", "").Replace(")", "");
                // A substring match against four phone columns. StrPhone has only its spaces
                // removed, while the other three columns also lose their parentheses before the
                // comparison.
                query = query.Where(o => (o.StrPhone.Replace(" ", "").Contains(lTelefonNrOhneLeerzeichen) || o.StrPhoneDirect.Replace(" ", "").Replace("(", "").Replace(")", "").Contains(lTelefonNrOhneLeerzeichen) || o.StrPhoneMobile.Replace(" ", "").Replace("(", "").Replace(")", "").Contains(lTelefonNrOhneLeerzeichen) || o.StrPhonePrivate.Replace(" ", "").Replace("(", "").Replace(")", "").Contains(lTelefonNrOhneLeerzeichen)));
            }

            // The search text, empty by default, is turned into an array by
            // BcSpeicher.LiefereSuchbegriffe. Each non-blank entry adds its own Where clause, so
            // the entries combine with AND while the fields inside one clause combine with OR. Two
            // entries must therefore each appear in at least one field.
            string[] lSuchbegriffe = BcSpeicher.LiefereSuchbegriffe(pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.Suchbegriff, string.Empty));

            foreach (string lSuchbegriff in lSuchbegriffe)
            {
                if (!string.IsNullOrWhiteSpace(lSuchbegriff))
                {
                    // The term is lowered once in C#, and the columns are lowered inside SQL.
                    // Contains becomes a LIKE substring test.
                    string lSuchbegriffKlein = lSuchbegriff.ToLower();
                    // Organization fields are read through the navigation property. For a contact
                    // without an organization these values are null and simply do not match, so
                    // the contact's own fields alone decide.
                    query = query.Where(o => o.StrClientNo.ToLower().Contains(lSuchbegriffKlein)
                    || o.StrLastName.ToLower().Contains(lSuchbegriffKlein)
                    || o.StrFirstName.ToLower().Contains(lSuchbegriffKlein)
                    || o.StrAddress1.ToLower().Contains(lSuchbegriffKlein)
                    || o.StrAddress2.ToLower().Contains(lSuchbegriffKlein)
                    || o.StrResidence.ToLower().Contains(lSuchbegriffKlein)
                    || o.StrRemarks.ToLower().Contains(lSuchbegriffKlein)
                    || o.StrEMailOffice.ToLower().Contains(lSuchbegriffKlein)
                    || o.StrZipCode.ToLower().Contains(lSuchbegriffKlein)
                    || o.StrWebPageURL.ToLower().Contains(lSuchbegriffKlein)
                    || o.StrPhone.ToLower().Contains(lSuchbegriffKlein)
                    || o.StrPhoneDirect.ToLower().Contains(lSuchbegriffKlein)
                    || o.StrPhoneMobile.ToLower().Contains(lSuchbegriffKlein)
                    || o.StrPhonePrivate.ToLower().Contains(lSuchbegriffKlein)

                    // Organisationsdaten
                    || o.TOrganization.StrClientNo.ToLower().Contains(lSuchbegriffKlein)
                    || o.TOrganization.StrDesignation.ToLower().Contains(lSuchbegriffKlein)
                    || o.TOrganization.StrAddress1.ToLower().Contains(lSuchbegriffKlein)
                    || o.TOrganization.StrAddress2.ToLower().Contains(lSuchbegriffKlein)
                    || o.TOrganization.StrPhone.ToLower().Contains(lSuchbegriffKlein)
                    || o.TOrganization.StrRemarks.ToLower().Contains(lSuchbegriffKlein)
                    || o.TOrganization.StrResidence.ToLower().Contains(lSuchbegriffKlein)
                    || o.TOrganization.EMailAdresse.ToLower().Contains(lSuchbegriffKlein)
                    || o.TOrganization.StrWebPageURL.ToLower().Contains(lSuchbegriffKlein)
                    || o.TOrganization.StrZipCode.ToLower().Contains(lSuchbegriffKlein)
                    || o.TOrganization.StrResidence.ToLower().Contains(lSuchbegriffKlein)
                    || o.TOrganization.StrRemarks.ToLower().Contains(lSuchbegriffKlein)

                    );

                }
            }

            // The query runs only here, through ErzeugeListe with the Speicher.NurLesezugriff
            // argument.
            return ErzeugeListe<TContact>(query, Speicher.NurLesezugriff);
        }
        #endregion

        #region Reports
        /// <summary>
        /// Filters report definitions the same way, with one criterion per Where clause, and
        /// materialises the result directly with ToList.
        /// </summary>
        public List<BerichtsDefinition> SucheBerichtsdefinitionen(Filterkriterien pFilterkriterien)
        {
            var query = mTSLDB.BerichtsDefinition.AsQueryable();

            // ReportId and ReportIdUngleich may both be set. Their filters combine with AND, so
            // equal values yield an empty list.
            Guid? lID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.ReportId, null);
            if (lID != null)
            {
                query = query.Where(o => o.ID == lID.Value);
            }

            Guid? lIDUngleich = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.ReportIdUngleich, null);
            if (lIDUngleich != null)
            {
                query = query.Where(o => o.ID != lIDUngleich.Value);
            }

            string lBerichtreferenz = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.ReportReferenz, null);
            if (!string.IsNullOrWhiteSpace(lBerichtreferenz))
            {
                query = query.Where(o => o.Referenz.ToLower() == lBerichtreferenz.ToLower());
            }

            // Read as a nullable value with ?? false, so a missing or null criterion means no
            // filter. The column is a numeric flag compared against 1.
            bool lNurImMenüSichtbareBerichte = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.NurImMenüSichtbareBerichte, null) ?? false;
            if (lNurImMenüSichtbareBerichte)
            {
                query = query.Where(o => o.Im_Menue_Sichtbar == 1);
            }

            bool lNurModifizierteBerichte = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.NurModifizierteBerichte, null) ?? false;
            if (lNurModifizierteBerichte)
            {
                query = query.Where(o => o.Modifiziert == 1);
            }

            // Unlike the two flags above, this one is read as a plain bool with default false.
            // Only true adds the filter.
            bool lNurAutostartberichte = pFilterkriterien.LiefereWert<bool>(FilterkriteriumArt.NurAutostartberichte, false);
            if (lNurAutostartberichte)
            {
                query = query.Where(o => o.AutoStart == true);
            }

            string lMenügruppe_de = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.ReportGruppeDeutsch, null);
            if (!string.IsNullOrWhiteSpace(lMenügruppe_de))
            {
                // Only this group comparison trims both sides. The Mandant, English, French and
                // Italian group comparisons below only lower case, so surrounding spaces make
                // those fail.
                query = query.Where(o => o.Gruppe_deDB.ToLower().Trim() == lMenügruppe_de.ToLower().Trim());
            }

            string lMenügruppe_de_Mandant = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.ReportGruppe_de_Mandant, null);
            if (!string.IsNullOrWhiteSpace(lMenügruppe_de_Mandant))
            {
                query = query.Where(o => o.Gruppe_de_MandatDB.ToLower() == lMenügruppe_de_Mandant.ToLower());
            }

            string lMenügruppe_en = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.ReportGruppeEnglisch, null);
            if (!string.IsNullOrWhiteSpace(lMenügruppe_en))
            {
                query = query.Where(o => o.Gruppe_en.ToLower() == lMenügruppe_en.ToLower());
            }

            string lMenügruppe_fr = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.ReportGruppeFranzösisch, null);
            if (!string.IsNullOrWhiteSpace(lMenügruppe_fr))
            {
                query = query.Where(o => o.Gruppe_fr.ToLower() == lMenügruppe_fr.ToLower());
            }

            string lMenügruppe_it = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.ReportGruppeItalienisch, null);
            if (!string.IsNullOrWhiteSpace(lMenügruppe_it))
            {
                query = query.Where(o => o.Gruppe_it.ToLower() == lMenügruppe_it.ToLower());
            }

            // Unlike the contact search, the term is used as one whole string and not split. It
            // matches as a substring in any description, group, title or number column, in any
            // language variant.
            string lSuchbegriff = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.Suchbegriff, null);
            if (!string.IsNullOrWhiteSpace(lSuchbegriff))
            {
                query = query.Where(o => o.Beschreibung_deDB.ToLower().Contains(lSuchbegriff.ToLower()) ||
                                         o.Beschreibung_de_MandatDB.ToLower().Contains(lSuchbegriff.ToLower()) ||
                                         o.Beschreibung_en.ToLower().Contains(lSuchbegriff.ToLower()) ||
                                         o.Beschreibung_fr.ToLower().Contains(lSuchbegriff.ToLower()) ||
                                         o.Beschreibung_it.ToLower().Contains(lSuchbegriff.ToLower()) ||
                                         o.Gruppe_deDB.ToLower().Contains(lSuchbegriff.ToLower()) ||
                                         o.Gruppe_de_MandatDB.ToLower().Contains(lSuchbegriff.ToLower()) ||
                                         o.Gruppe_en.ToLower().Contains(lSuchbegriff.ToLower()) ||
                                         o.Gruppe_fr.ToLower().Contains(lSuchbegriff.ToLower()) ||
                                         o.Gruppe_it.ToLower().Contains(lSuchbegriff.ToLower()) ||
                                         o.Titel_deDB.ToLower().Contains(lSuchbegriff.ToLower()) ||
                                         o.Titel_de_MandatDB.ToLower().Contains(lSuchbegriff.ToLower()) ||
                                         o.Titel_en.ToLower().Contains(lSuchbegriff.ToLower()) ||
                                         o.Titel_fr.ToLower().Contains(lSuchbegriff.ToLower()) ||
                                         o.Titel_it.ToLower().Contains(lSuchbegriff.ToLower()) ||
                                         o.Nummer.ToLower().Contains(lSuchbegriff.ToLower()));
            }

            return query.ToList();
        }
        #endregion

        #region Rechnungsdruck
        /// <summary>
        /// Looks up invoice print definitions by ID and by excluded ID. Both filters can apply
        /// together, and with neither set every definition is returned.
        /// </summary>
        public List<TInvoiceRptDefinition> SucheRechnungsdruckDefinitionen(Filterkriterien pFilterkriterien)
        {
            var query = mTSLDB.tInvoiceRptDefinition.AsQueryable();

            int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Rechnungsdruckdefinition, null);
            if (lID != null)
            {
                query = query.Where(o => o.LInvoiceRptDefinitionID == lID.Value);
            }

            int? lUngleichID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.RechnungsdruckdefinitionUngleich, null);
            if (lUngleichID != null)
            {
                query = query.Where(o => o.LInvoiceRptDefinitionID != lUngleichID.Value);
            }


            return query.ToList();
        }
        #endregion

        #region Druck 

        /// <summary>
        /// Looks up printers by ID and by device name, using an exact, case-insensitive name
        /// comparison.
        /// </summary>
        public List<TPrinter> SucheDruckerdefinitionen(Filterkriterien pFilterkriterien)
        {
            var query = mTSLDB.tPrinter.AsQueryable();

            int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Druckerdefinition, null);
            if (lID != null)
            {
                query = query.Where(o => o.LPrinterID == lID.Value);
            }

            string lDruckerName = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.DruckerName, null);
            if (!string.IsNullOrWhiteSpace(lDruckerName))
            {
                query = query.Where(o => o.StrDeviceName.ToLower() == lDruckerName.ToLower());
            }

            return query.ToList();
        }

        #endregion

        #region Rechnungsblätter
        /// <summary>
        /// Filters invoice print files by printer and by report definition. It reuses the
        /// Druckerdefinition and ReportId criteria kinds, so the same Filterkriterien values used
        /// for the printer and report searches also narrow this query.
        /// </summary>
        public List<TInvoiceRptFile> SucheRechnungsBlätter(Filterkriterien pFilterkriterien)
        {
            var query = mTSLDB.tInvoiceRptFile.AsQueryable();

            int? lDruckerdefinitionID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Druckerdefinition, null);
            if (lDruckerdefinitionID != null)
            {
                query = query.Where(o => o.LPrinterID == lDruckerdefinitionID.Value);
            }

            Guid? lBerichtsdefinitionID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.ReportId, null);
            if (lBerichtsdefinitionID != null)
            {
                query = query.Where(o => o.Berichtsdefinitionid == lBerichtsdefinitionID.Value);
            }

            return query.ToList();
        }
        #endregion
    }
}
