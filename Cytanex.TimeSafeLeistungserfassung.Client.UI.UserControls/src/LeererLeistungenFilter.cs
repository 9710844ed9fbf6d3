/*
 * A fixed filter for the Leistungen view that carries only an organisational unit, an employee and
 * a date range. All of these are given once in the constructor, and nothing changes them
 * afterwards. Every other filter member returns a constant empty value.
 */
using System;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class LeererLeistungenFilter : BasisFilter, IFilterViewLeistungen
    {
        private int? mOrganisationseinheitID;
        private Daten.TDepartment mOrganisationseinheit;
        private Daten.TEmployee mMitarbeiter;
        private int? mMitarbeiterID;
        private DateTime? mDatumVon;
        private DateTime? mDatumBis;

        public LeererLeistungenFilter(Daten.TDepartment pOrganisationseinheit, Daten.TEmployee pMitarbeiter,
            DateTime? pDatumVon, DateTime? pDatumBis)
        {
            mOrganisationseinheit = pOrganisationseinheit;
            // The ID stays null when the object is null, so the object and its ID always report
            // the same absence.
            if (pOrganisationseinheit != null)
                mOrganisationseinheitID = pOrganisationseinheit.ID;

            mMitarbeiter = pMitarbeiter;
            if (pMitarbeiter != null)
                mMitarbeiterID = pMitarbeiter.ID;

            // Both bounds are stored as given: either may be null, and nothing checks that Von
            // lies before Bis.
            mDatumVon = pDatumVon;
            mDatumBis = pDatumBis;
        }

        #region IFilterViewLeistungen Members

        public int? OrganisationseinheitID
        {
            get { return mOrganisationseinheitID; }
        }

        public Daten.TDepartment Organisationseinheit
        {
            get { return mOrganisationseinheit; }
        }

        public Daten.TEmployee Mitarbeiter
        {
            get { return mMitarbeiter; }
        }

        public int? MitarbeiterID
        {
            get { return mMitarbeiterID; }
        }

        public DateTime? Von
        {
            get { return mDatumVon; }
        }

        public DateTime? Bis
        {
            get { return mDatumBis; }
        }
        
        /// <summary>
        /// The remaining members are constants: a collapsed state, empty search text, and no
        /// customer or project element, whatever the constructor received.
        /// </summary>
        public bool Aufgeklappt
        {
            get { return false; }
        }

        public string Suchtext
        {
            get { return string.Empty; }
        }

        public IKunde Kunde
        {
            get { return null; }
        }

        public Daten.TStructure Projektelement
        {
            get { return null; }
        }
        #endregion

    }
}
