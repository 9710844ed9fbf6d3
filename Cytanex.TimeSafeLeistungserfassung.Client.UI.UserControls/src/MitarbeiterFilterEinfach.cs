/*
 * Collects the criteria that narrow a list of employees and returns them as one Filterkriterien
 * collection. Criteria arrive through SetzeFilterkriterium and are kept in the nullable fields
 * below. The only exception is the search term, which is handed straight to the embedded search
 * text box. LiefereFilterKriterien starts from the base collection and adds one entry for each
 * field that has been set. Aktivieren registers the search box with the base filter before the
 * base activation runs.
 */
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Usercontrol zum Filtern von Mitarbeiter-Ordnern.
    /// </summary>
    public partial class MitarbeiterFilterEinfach : BasisFilter
    {
        #region ATTRIBUTE
        /// <summary>
        /// Each nullable ID below stays null until SetzeFilterkriterium receives the matching
        /// criterion, and null means no criterion of that kind is emitted. Nothing in this class
        /// clears these fields again.
        /// </summary>
        private int? mOrganisationseinheitID;

        private int? mNichtMitgliedVonOrganisationseinheitID;

        private int? mProjektID;

        private int? mNichtMitgliedVonProjektID;

        private int? mBerechtigungsgruppeID;

        private int? mNichtMitgliedVonBerechtigungsgruppeID;

        private int? mFunktionsstufeID;

        private int? mNichtMitgliedVonFunktionsstufeID;

        /// <summary>
        /// The employee status to filter by; when it is null or its ID is 0, no status criterion is
        /// added.
        /// </summary>
        private MitarbeiterStatus mStatus;

        /// <summary>
        /// ID of one employee who is left out of the result.
        /// </summary>
        private int? mOhneDiesenMitarbeiterID;
	    # endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public MitarbeiterFilterEinfach()
        {
            // Builds the embedded search box, which waits 1000 ms after typing and matches at the
            // start of words.
            InitializeComponent();
        }

        #region METHODEN

        /// <summary>
        /// Schaltet den übergebenen Controls die Filter-Scharfstellung zu.
        /// </summary>
        /// <param name="pKontext">Die Instanz des Kontext-Objekts</param>
        /// <param name="pBesitzer">Die View, in der der Filter angezeigt wird.</param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // The search box is registered with the base filter before base.Aktivieren runs.
            FügeFilterHinzu(mTextBoxSuche, true);
           
            base.Aktivieren(pKontext, pBesitzer);
        }

        /// <summary>
        /// Fügt der übergebenen Filterkriterienliste die Filterung je nach Filterzustand der integrierten Filter-Controls hinzu.
        /// </summary>
        public override Filterkriterien LiefereFilterKriterien()
        {
            // The base collection already holds whatever the base filter contributes, including
            // the search box that Aktivieren registered; this method only appends to it.
            Filterkriterien filterkriterien = base.LiefereFilterKriterien();

            // The cast to object makes this a reference check, so any == operator defined on
            // MitarbeiterStatus is bypassed. A status whose ID is 0 counts as no filter.
            if ((object)mStatus != null && mStatus.ID != 0)
                filterkriterien.Add(FilterkriteriumArt.MitarbeiterStatus, new Filterkriterium(mStatus.ID));

            // For example, after SetzeFilterkriterium(Projekt, criterion with Zahl 7), mProjektID
            // is 7 and the Projekt branch below adds a Projekt criterion with value 7. Every other
            // ID field works the same way.
            if (mOrganisationseinheitID != null)
                filterkriterien.Add(FilterkriteriumArt.Organisationseinheit, new Filterkriterium(mOrganisationseinheitID.Value));

            if (mNichtMitgliedVonOrganisationseinheitID != null)
                filterkriterien.Add(FilterkriteriumArt.NichtMitgliedVonOrganisationseinheit, new Filterkriterium(mNichtMitgliedVonOrganisationseinheitID.Value));

            if (mProjektID != null)
                filterkriterien.Add(FilterkriteriumArt.Projekt, new Filterkriterium(mProjektID.Value));

            if (mNichtMitgliedVonProjektID != null)
                filterkriterien.Add(FilterkriteriumArt.NichtMitgliedVonProjekt, new Filterkriterium(mNichtMitgliedVonProjektID.Value));

            if (mBerechtigungsgruppeID != null)
                filterkriterien.Add(FilterkriteriumArt.Berechtigungsgruppe, new Filterkriterium(mBerechtigungsgruppeID.Value));

            if (mNichtMitgliedVonBerechtigungsgruppeID != null)
                filterkriterien.Add(FilterkriteriumArt.NichtMitgliedVonBerechtigungsgruppe, new Filterkriterium(mNichtMitgliedVonBerechtigungsgruppeID.Value));

            if (mFunktionsstufeID != null)
                filterkriterien.Add(FilterkriteriumArt.Funktionsstufe, new Filterkriterium(mFunktionsstufeID.Value));

            if (mNichtMitgliedVonFunktionsstufeID != null)
                filterkriterien.Add(FilterkriteriumArt.NichtMitgliedVonFunktionsstufe, new Filterkriterium(mNichtMitgliedVonFunktionsstufeID.Value));

            if (mOhneDiesenMitarbeiterID != null)
                filterkriterien.Add(FilterkriteriumArt.OhneDiesenMitarbeiterID, new Filterkriterium(mOhneDiesenMitarbeiterID.Value));

            // The order of the Add calls follows the code and does not depend on the order in
            // which the criteria were set.
            return filterkriterien;
        }

        /// <summary>
        /// Teilt den eigenen Controls den passenden Filter-Inhalt zu
        /// </summary>
        /// <param name="pFilterkriteriumArt">Die Art des Filter-Kriteriums</param>
        /// <param name="pFilterkriterium">Der Wert des Filterkriteriums</param>
        public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt,
                                                  Filterkriterium pFilterkriterium,
                                                  bool pIstStandardFilter)
        {
            // Criteria kinds handled here are stored locally and ignore pIstStandardFilter. Only
            // kinds passed on in the default branch reach the base class together with that flag.
            switch (pFilterkriteriumArt)
            {
                case FilterkriteriumArt.MitarbeiterStatus:
                    // The stored number is cast to MitarbeiterStatus.Konstanten and wrapped in a
                    // new status object, replacing any status set before.
                    mStatus = new MitarbeiterStatus((MitarbeiterStatus.Konstanten)pFilterkriterium.Zahl);
                    return;
                case FilterkriteriumArt.Suchbegriff:
                    // mEreignisseUnterdrücken is raised only while the search box takes over the
                    // value and is lowered right after the call.
                    mEreignisseUnterdrücken = true;
                    mTextBoxSuche.SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium);
                    mEreignisseUnterdrücken = false;
                    return;
                case FilterkriteriumArt.Organisationseinheit:
                    // A second call for the same kind overwrites the earlier ID, so each kind
                    // holds at most one value.
                    mOrganisationseinheitID = pFilterkriterium.Zahl;
                    return;
                case FilterkriteriumArt.NichtMitgliedVonOrganisationseinheit:
                    mNichtMitgliedVonOrganisationseinheitID = pFilterkriterium.Zahl;
                    return;
                case FilterkriteriumArt.Projekt:
                    mProjektID = pFilterkriterium.Zahl;
                    return;
                case FilterkriteriumArt.NichtMitgliedVonProjekt:
                    mNichtMitgliedVonProjektID = pFilterkriterium.Zahl;
                    return;
                case FilterkriteriumArt.Berechtigungsgruppe:
                    mBerechtigungsgruppeID = pFilterkriterium.Zahl;
                    return;
                case FilterkriteriumArt.NichtMitgliedVonBerechtigungsgruppe:
                    mNichtMitgliedVonBerechtigungsgruppeID = pFilterkriterium.Zahl;
                    return;
                case FilterkriteriumArt.Funktionsstufe:
                    mFunktionsstufeID = pFilterkriterium.Zahl;
                    return;
                case FilterkriteriumArt.NichtMitgliedVonFunktionsstufe:
                    mNichtMitgliedVonFunktionsstufeID = pFilterkriterium.Zahl;
                    return;
                case FilterkriteriumArt.OhneDiesenMitarbeiterID:
                    mOhneDiesenMitarbeiterID = pFilterkriterium.Zahl;
                    return;
                default:
                    // Kinds not handled in this class go to the base filter unchanged.
                    base.SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, pIstStandardFilter);
                    return;
            }
        }

        /// <summary>
        /// Teilt den eigenen Controls den passenden Filter-Inhalt als Standard-Filter zu
        /// </summary>
        /// <param name="pFilterkriteriumArt">Die Art des Filter-Kriteriums</param>
        /// <param name="pFilterkriterium">Der Wert des Filterkriteriums</param>
        public override void  SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
        {
            // This overload always treats the criterion as a standard filter by passing true to
            // the three-argument version.
            SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, true);
        }
        #endregion
    }
}
