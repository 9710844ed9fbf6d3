/*
 * Defines the exception for organisation-related failures, using a nested ExDetail enum as its
 * kind through the generic ExceptionBasis. It follows the same scheme as the employee exception:
 * either the caller supplies a message, or MeldungAusDetail derives one from the detail. Several
 * newer enum names share text with older ones, and unmapped details fall back to the type name
 * plus the enum name.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Exceptions
{
    public class OrganisationException : ExceptionBasis<OrganisationException.ExDetail>
    {
        /// <summary>
        /// Implicit numeric values follow declaration order from 0, so new members belong at the
        /// end to keep earlier numbers unchanged.
        /// </summary>
        public enum ExDetail
        {
            KeineBezeichnung,
            KeineWebseite,
            KundenNrNichtEindeutig,
            /// <summary>
            /// RegelnPrüfen and AdressübernahmeKontakte have no case in MeldungAusDetail, so a
            /// derived message reads, for example, "OrganisationException RegelnPrüfen".
            /// </summary>
            RegelnPrüfen,
            AdressübernahmeKontakte,
            OrganisationGelöscht,
            LöschenKontakte,
            KeinZugriff,
            BerechtigungNeu,
            BerechtigungÄndern,
            BerechtigungLöschen,
            LöschenProjekte,
            LöschenProjekteAbweichendeRechnungsAdresse,
            LöschenAktivität,
            LöschenVerbindungen,
            MöglichesDuplikat,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            KeineBerechtigung,
            OrganisationnameEinzugeben,
            ViaAktivitätLöschenBeiLöschenEinerOrganisation,
            ViaKontaktLöschenBeiLöschenEinerOrganisation,
            ViaProjektAbweichendeRechnungsadresseLöschenBeiLöschenEinerOrganisation,
            ViaProjektLöschenBeiLöschenEinerOrganisation,
            ViaVerbindungLöschenBeiLöschenEinerOrganisation,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            Allgemein,
            KundenNrBereitsVorhanden,
        }

        /// <summary>
        /// The caller-supplied message is used as is, bypassing the detail-to-text mapping.
        /// </summary>
        public OrganisationException(OrganisationException.ExDetail pDetail, string pMeldung, Exception pInner) : base(pDetail, pMeldung, pInner)
        {
        }

        /// <summary>
        /// Only two constructors exist here, so a caller that wants the derived text must pass an
        /// inner exception or null explicitly.
        /// </summary>
        public OrganisationException(OrganisationException.ExDetail pDetail, Exception pInner)
            : base(pDetail, MeldungAusDetail(pDetail, pInner), pInner)
        {
        }

        private static string MeldungAusDetail(OrganisationException.ExDetail pDetail, Exception pInner)
        {
            switch (pDetail)
            {
                case OrganisationException.ExDetail.KundenNrNichtEindeutig:
                    return string.Format(Properties.Strings.ExOrganisationKundenNrNichtEindeutig);
                case OrganisationException.ExDetail.MöglichesDuplikat:
                    return string.Format(Properties.Strings.ExOrganisationMöglichesDuplikat);
                case OrganisationException.ExDetail.KeineBezeichnung:
                case OrganisationException.ExDetail.OrganisationnameEinzugeben:
                    return string.Format(Properties.Strings.ExOrganisationKeineBezeichnung);
                case OrganisationException.ExDetail.KeineWebseite:
                    return string.Format(Properties.Strings.ExOrganisationKeineWebseite);
                case OrganisationException.ExDetail.OrganisationGelöscht:
                    return string.Format(Properties.Strings.ExOrganisationGelöschtMeldung);
                case OrganisationException.ExDetail.LöschenKontakte:
                case OrganisationException.ExDetail.ViaKontaktLöschenBeiLöschenEinerOrganisation:
                    return string.Format(Properties.Strings.ExOrganisationLöschenKontakte);
                case OrganisationException.ExDetail.LöschenProjekte:
                case OrganisationException.ExDetail.ViaProjektLöschenBeiLöschenEinerOrganisation:
                    return string.Format(Properties.Strings.ExOrganisationLöschenProjekte);
                case OrganisationException.ExDetail.LöschenProjekteAbweichendeRechnungsAdresse:
                case OrganisationException.ExDetail.ViaProjektAbweichendeRechnungsadresseLöschenBeiLöschenEinerOrganisation:
                    return string.Format(Properties.Strings.ExOrganisationLöschenProjekteAbweichendeRechnungsAdresse);
                case OrganisationException.ExDetail.LöschenAktivität:
                case OrganisationException.ExDetail.ViaAktivitätLöschenBeiLöschenEinerOrganisation:
                    return string.Format(Properties.Strings.ExOrganisationLöschenAktivitäten);
                case OrganisationException.ExDetail.LöschenVerbindungen:
                case OrganisationException.ExDetail.ViaVerbindungLöschenBeiLöschenEinerOrganisation:
                    return string.Format(Properties.Strings.ExOrganisationLöschenVerbindungen);
                case OrganisationException.ExDetail.KeinZugriff:
                    return string.Format(Properties.Strings.ExKeinZugriff);
                case OrganisationException.ExDetail.BerechtigungNeu:
                    return string.Format(Properties.Strings.ExBerechtigungNeu);
                case OrganisationException.ExDetail.BerechtigungLöschen:
                // KeineBerechtigung shares the BerechtigungLöschen text, not a general permission
                // message.
                case OrganisationException.ExDetail.KeineBerechtigung:
                    return string.Format(Properties.Strings.ExBerechtigungLöschen);
                case OrganisationException.ExDetail.BerechtigungÄndern:
                    return string.Format(Properties.Strings.ExBerechtigungÄndern);
                default:
                    return typeof(OrganisationException).Name + " " + pDetail.ToString();
            }
        }

        public override string Titel => Properties.Strings.ExOrganisationTitel;
    }
}
