/*
 * Presents filter inputs for invoice creation and turns them into a Filterkriterien list for the
 * owning view. Aktivieren fills the cost unit, project type, project leader, customer and client
 * combo boxes, each with an "all" entry at index 0, and Aktualisiere reloads them while keeping
 * the current selection. LiefereFilterKriterien reads the inputs, and the two SetzeFilterkriterium
 * overloads and SetzeZuletztVerwendeteFilterkriterien write values back into them. The inherited
 * mEreignisseUnterdrücken flag is raised whenever the code itself changes a selection, so the
 * change handlers stay quiet and only user edits request a refilter. The full customer list is
 * loaded on the first drop-down only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using static Cytanex.TimeSafeLeistungserfassung.Common.Navigation;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Filterbedienelement für den Suchbereich Projektrechnung
    /// </summary>
    public partial class RechnungserstellungFilter : BasisFilter
    {
        //Wurden die Kunden wegen zeitlich aufwändigem Ladevorgang schon einmal geladen
        private bool mWurdenKundenGeladen;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public RechnungserstellungFilter()
        {
            // Builds the controls and wires the change, drop-down and date handlers below; all
            // later methods rely on these controls existing.
            InitializeComponent();
        }

        /// <summary>
        /// Stellt die Standardfilterkriterien auf die zugehörigen Internen Variablen ein
        /// </summary>
        public override void SetzeStandardFilter()
        {
            // The flag is raised before any selection changes, so the SelectedIndex assignments
            // below do not each trigger mComboBox_SelectedIndexChanged and a refilter request. It
            // is cleared again at the end.
            mEreignisseUnterdrücken = true;
            base.SetzeStandardFilter();
            mDateTimePickerTagPer.DateTime = DateTime.Today;
            // Index 0 is the "all" entry that Aktivieren and Aktualisiere insert at the front of
            // every list, so this resets each box to no restriction. It therefore needs those
            // lists to be loaded already.
            mComboBoxKostenträger.SelectedIndex = 0;
            mComboBoxProjekttyp.SelectedIndex = 0;
            mComboBoxKunde.SelectedIndex = 0;
            mComboBoxMandant.SelectedIndex = 0;
            // The project leader box is read-only when the user may not read other users' data
            // (see Aktivieren), and in that case its current selection is kept.
            if (!mComboBoxProjektleiter.ReadOnly)
            {
                mComboBoxProjektleiter.SelectedIndex = 0;
            }
            // Checked is the default state, as in the designer setup, so LiefereFilterKriterien
            // treats this box as inactive after a reset.
            mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen.Checked = true;
            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Liefert die Kriterien des Projektfilters in einer Filterkriteriumsliste
        /// </summary>
        /// <returns>Gefüllte Filterkriteriumsliste</returns>
        public override Common.Filterkriterien LiefereFilterKriterien()
        {
            // Starts from the base class criteria and adds this control's own entries to them.
            Common.Filterkriterien lKriterien = base.LiefereFilterKriterien();
            // An empty date field adds no Datum entry at all. A set date is always added, but the
            // field is only marked active when the date differs from today, because today is the
            // value that Aktivieren and SetzeStandardFilter put there.
            if (mDateTimePickerTagPer.Value == null)
            {
                mDateTimePickerTagPer.DeAktiviereFilter();
            }
            else
            {
                lKriterien.Add(FilterkriteriumArt.Datum, new Filterkriterium(mDateTimePickerTagPer.DateTime));
                if (mDateTimePickerTagPer.DateTime == DateTime.Today)
                {
                    mDateTimePickerTagPer.DeAktiviereFilter();
                }
                else
                {
                    mDateTimePickerTagPer.AktiviereFilter();
                }
            }
            // The three ID-based boxes share one rule. The "all" entry (Konstanten.AlleID) adds no
            // criterion, a concrete entry adds its ID, and no selection adds int.MinValue.
            // Example: cost unit ID 7 selected adds Kostenträger = 7 and marks the box active.
            if (mComboBoxKostenträger._SelektierteID != null)
            {
                if ((int)mComboBoxKostenträger._SelektierteID == Common.Konstanten.AlleID)
                {
                    mComboBoxKostenträger.DeAktiviereFilter();
                }
                else
                {
                    lKriterien.Add(FilterkriteriumArt.Kostenträger, new Filterkriterium((int)mComboBoxKostenträger._SelektierteID));
                    mComboBoxKostenträger.AktiviereFilter();
                }
            }
            else
            {
                // Unlike the "all" case, an empty selection still adds an entry, carrying
                // int.MinValue.
                lKriterien.Add(FilterkriteriumArt.Kostenträger, new Filterkriterium(int.MinValue));
                mComboBoxKostenträger.DeAktiviereFilter();
            }
            if (mComboBoxProjekttyp._SelektierteID != null)
            {
                if ((int)mComboBoxProjekttyp._SelektierteID == Common.Konstanten.AlleID)
                {
                    mComboBoxProjekttyp.DeAktiviereFilter();
                }
                else
                {
                    lKriterien.Add(FilterkriteriumArt.Projekttyp, new Filterkriterium((int)mComboBoxProjekttyp._SelektierteID));
                    mComboBoxProjekttyp.AktiviereFilter();
                }
            }
            else
            {
                lKriterien.Add(FilterkriteriumArt.Projekttyp, new Filterkriterium(int.MinValue));
                mComboBoxProjekttyp.DeAktiviereFilter();
            }
            if (mComboBoxProjektleiter._SelektierteID != null)
            {
                if ((int)mComboBoxProjektleiter._SelektierteID == Common.Konstanten.AlleID)
                {
                    mComboBoxProjektleiter.DeAktiviereFilter();
                }
                else
                {
                    lKriterien.Add(FilterkriteriumArt.Projektleiter, new Filterkriterium((int)mComboBoxProjektleiter._SelektierteID));
                    mComboBoxProjektleiter.AktiviereFilter();
                }
            }
            else
            {
                lKriterien.Add(FilterkriteriumArt.Projektleiter, new Filterkriterium(int.MinValue));
                mComboBoxProjektleiter.DeAktiviereFilter();
            }
            // The ID only decides between "all" and a concrete customer. The criterion itself
            // carries the selected IKunde instance, so it keeps whether the customer is an
            // organisation or a contact.
            if (mComboBoxKunde._SelektierteID != null)
            {
                if ((int)mComboBoxKunde._SelektierteID == Common.Konstanten.AlleID)
                {
                    mComboBoxKunde.DeAktiviereFilter();
                }
                else
                {
                    lKriterien.Add(FilterkriteriumArt.Kunde, new Filterkriterium(mComboBoxKunde._SelektierteInstanz as IKunde));
                    mComboBoxKunde.AktiviereFilter();
                }
            }
            else
            {
                // With no selection, the customer null object stands in for the customer so that
                // the Kunde entry is never missing from the list.
                lKriterien.Add(FilterkriteriumArt.Kunde, new Filterkriterium(KundeNullobjekt.SingletonInstanz));
                mComboBoxKunde.DeAktiviereFilter();
            }
            // The checkbox value is always added, true or false. The box only counts as an active
            // filter when it is unchecked, since checked is the default.
            lKriterien.Add(FilterkriteriumArt.ProjekteOhneVerrechenbareLeistungenAnzeigen, new Filterkriterium(mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen.Checked));
            if (mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen.Checked)
            {
                mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen.DeAktiviereFilter();
            }
            else
            {
                mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen.AktiviereFilter();
            }
            // This entry is added on every call with the fixed value 1, independent of any input
            // on this control.
            lKriterien.Add(FilterkriteriumArt.RechnungenStatus, new Filterkriterium(1));
            // The client box is read through SelectedValue, which is cast to MandantEinstellung
            // and compared by GuidID, instead of through _SelektierteID. AlleUniqueidentifier
            // marks the "all" entry. When nothing is selected, Guid.Empty is added.
            if (mComboBoxMandant.SelectedValue != null)
            {
                if (((MandantEinstellung)mComboBoxMandant.SelectedValue).GuidID == Common.Konstanten.AlleUniqueidentifier)
                {
                    mComboBoxMandant.DeAktiviereFilter();
                }
                else
                {
                    lKriterien.Add(FilterkriteriumArt.Mandant, new Filterkriterium(((MandantEinstellung)mComboBoxMandant.SelectedValue).GuidID));
                    mComboBoxMandant.AktiviereFilter();
                }
            }
            else
            {
                lKriterien.Add(FilterkriteriumArt.Mandant, new Filterkriterium(System.Guid.Empty));
                mComboBoxMandant.DeAktiviereFilter();
            }
            return lKriterien;
        }

        /// <summary>
        /// Setzt in diesem Filter die zuletzt für den uebergebenen Bereich verwendeten Filterkriterien.
        /// </summary>
        /// <param name="pBereich"></param>
        public override void SetzeZuletztVerwendeteFilterkriterien(Eintrag pBereich)
        {
            // Loads the stored settings for the given area and applies each kind it finds through
            // SetzeFilterkriterium. An entry whose BereichKey equals default(Navigation.Eintrag)
            // counts as not stored and is skipped. The date is not restored here.
            FilterEinstellungen lFilterEinstellungen = LadeFilterkriterienAusDatei(pBereich);
            FilterEinstellungen.EinstellungEinesFilters lEintrag;
            lEintrag = lFilterEinstellungen.Einstellungen.FirstOrDefault(x => x.FilterkriteriumArt == FilterkriteriumArt.Kunde);
            if (lEintrag.BereichKey != default(Navigation.Eintrag))
            {
                IKunde lKunde;
                // A stored customer is only a number plus a flag. The flag picks whether it is
                // looked up as an organisation or as a contact before it is passed on as a Kunde
                // criterion.
                if (lEintrag.FilterKundeIstOrganisation)
                {
                    lKunde = BcOrganisation.Liefere(mKontext, lEintrag.FilterZahl);
                }
                else
                {
                    lKunde = BcKontakt.Liefere(mKontext, lEintrag.FilterZahl);
                }
                // SetzeFilterkriterium appends this customer to the short customer list if it is
                // missing, so the restore works before the full list has been loaded.
                SetzeFilterkriterium(FilterkriteriumArt.Kunde, new Filterkriterium(lKunde));
            }
            lEintrag = lFilterEinstellungen.Einstellungen.FirstOrDefault(x => x.FilterkriteriumArt == FilterkriteriumArt.Projekttyp);
            if (lEintrag.BereichKey != default(Navigation.Eintrag))
            {
                SetzeFilterkriterium(FilterkriteriumArt.Projekttyp, new Filterkriterium(lEintrag.FilterZahl));
            }
            lEintrag = lFilterEinstellungen.Einstellungen.FirstOrDefault(x => x.FilterkriteriumArt == FilterkriteriumArt.Projektleiter);
            if (lEintrag.BereichKey != default(Navigation.Eintrag))
            {
                SetzeFilterkriterium(FilterkriteriumArt.Projektleiter, new Filterkriterium(lEintrag.FilterZahl));
            }
            lEintrag = lFilterEinstellungen.Einstellungen.FirstOrDefault(x => x.FilterkriteriumArt == FilterkriteriumArt.Kostenträger);
            if (lEintrag.BereichKey != default(Navigation.Eintrag))
            {
                SetzeFilterkriterium(FilterkriteriumArt.Kostenträger, new Filterkriterium(lEintrag.FilterZahl));
            }
            lEintrag = lFilterEinstellungen.Einstellungen.FirstOrDefault(x => x.FilterkriteriumArt == FilterkriteriumArt.ProjekteOhneVerrechenbareLeistungenAnzeigen);
            if (lEintrag.BereichKey != default(Navigation.Eintrag))
            {
                SetzeFilterkriterium(FilterkriteriumArt.ProjekteOhneVerrechenbareLeistungenAnzeigen, new Filterkriterium(lEintrag.FilterJaNein));
            }
            lEintrag = lFilterEinstellungen.Einstellungen.FirstOrDefault(x => x.FilterkriteriumArt == FilterkriteriumArt.Mandant);
            if (lEintrag.BereichKey != default(Navigation.Eintrag))
            {
                SetzeFilterkriterium(FilterkriteriumArt.Mandant, new Filterkriterium(lEintrag.FilterUniqueIdentifier));
            }
            // Projekttitel has no case of its own in SetzeFilterkriterium, so it reaches the base
            // class through the default branch.
            lEintrag = lFilterEinstellungen.Einstellungen.FirstOrDefault(x => x.FilterkriteriumArt == FilterkriteriumArt.Projekttitel);
            if (lEintrag.BereichKey != default(Navigation.Eintrag))
            {
                SetzeFilterkriterium(FilterkriteriumArt.Projekttitel, new Filterkriterium(lEintrag.FilterText));
            }
        }


        /// <summary>
        /// Setzt den Filter auf den im übergebenen Filterkriterium stehenden Wert
        /// </summary>
        /// <param name="pFilterkriteriumArt">Das zu setzende Filterkriterium</param>
        /// <param name="pFilterkriterium">Der im Filter zu setzende Wert</param>
        /// <param name="pIstStandardFilter">Gibt an, ob standardmässig gefiltert werden soll.</param>
        public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium, bool pIstStandardFilter)
        {
            // Each master-data case looks the value up again through its Bc class and selects it
            // only if it is found and the box's current list contains it. Otherwise the previous
            // selection stays unchanged. The suppression flag keeps these programmatic selections
            // from requesting a refilter.
            switch (pFilterkriteriumArt)
            {
                case FilterkriteriumArt.Datum:
                    // Only the date is written here. A date change requests a refilter through the
                    // Validated handler, not through this method.
                    mDateTimePickerTagPer.DateTime = pFilterkriterium.Datum;
                    break;
                case FilterkriteriumArt.Kostenträger:
                    mEreignisseUnterdrücken = true;
                    TCostUnit lKostenträger = BcKostenträger.Liefere(mKontext, pFilterkriterium.Zahl);
                    // The cast assumes that _Daten holds the List<TCostUnit> assigned in
                    // Aktivieren or Aktualisiere. The same assumption holds for the other typed
                    // casts in this switch.
                    if (lKostenträger != null && mComboBoxKostenträger._Daten != null && ((IList<TCostUnit>)mComboBoxKostenträger._Daten).Contains(lKostenträger))
                    {
                        mComboBoxKostenträger._SelektierteInstanz = lKostenträger;
                    }
                    mEreignisseUnterdrücken = false;
                    break;
                case FilterkriteriumArt.Projekttyp:
                    mEreignisseUnterdrücken = true;
                    TProjectType lProjektTyp = BcProjekttyp.Liefere(mKontext, pFilterkriterium.Zahl);
                    if (lProjektTyp != null && mComboBoxProjekttyp._Daten != null && ((IList<TProjectType>)mComboBoxProjekttyp._Daten).Contains(lProjektTyp))
                    {
                        mComboBoxProjekttyp._SelektierteInstanz = lProjektTyp;
                    }
                    mEreignisseUnterdrücken = false;
                    break;
                case FilterkriteriumArt.Projektleiter:
                    mEreignisseUnterdrücken = true;
                    TEmployee lProjektleiter = BcMitarbeiter.Liefere(mKontext, pFilterkriterium.Zahl);
                    if (lProjektleiter != null && mComboBoxProjektleiter._Daten != null && ((IList<TEmployee>)mComboBoxProjektleiter._Daten).Contains(lProjektleiter))
                    {
                        mComboBoxProjektleiter._SelektierteInstanz = lProjektleiter;
                    }
                    mEreignisseUnterdrücken = false;
                    break;
                case FilterkriteriumArt.Kunde:
                    // The customer list may hold only "all" and the last selection until the first
                    // drop-down, so a missing customer is added to it. Example: a list with two
                    // entries and a restored customer not in it grows to three entries, and the
                    // new one is selected. A null customer or an unset list changes nothing.
                    if (pFilterkriterium.Kunde != null && mComboBoxKunde._Daten != null)
                    {
                        mEreignisseUnterdrücken = true;
                        if (!((IList<IKunde>)mComboBoxKunde._Daten).Contains(pFilterkriterium.Kunde))
                        {
                            ((IList<IKunde>)mComboBoxKunde._Daten).Add(pFilterkriterium.Kunde);
                        }
                        mComboBoxKunde._SelektierteInstanz = pFilterkriterium.Kunde;
                        mEreignisseUnterdrücken = false;
                    }
                    break;
                case FilterkriteriumArt.ProjekteOhneVerrechenbareLeistungenAnzeigen:
                    mEreignisseUnterdrücken = true;
                    mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen.Checked = pFilterkriterium.JaNein;
                    mEreignisseUnterdrücken = false;
                    break;
                case FilterkriteriumArt.Mandant:
                    mEreignisseUnterdrücken = true;
                    MandantEinstellung lMandant = BcMandanteinstellung.Liefere(mKontext, pFilterkriterium.UniqueIdentifier);
                    // The client is selected through SelectedItem, which matches how
                    // LiefereFilterKriterien reads it back.
                    if (lMandant != null && mComboBoxMandant._Daten != null && ((IList<MandantEinstellung>)mComboBoxMandant._Daten).Contains(lMandant))
                    {
                        mComboBoxMandant.SelectedItem = lMandant;
                    }
                    mEreignisseUnterdrücken = false;
                    break;
                // Undefiniert is ignored. Every kind not handled here goes to the base class along
                // with pIstStandardFilter, which only the base uses.
                case FilterkriteriumArt.Undefiniert:
                    break;
                default:
                    base.SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, pIstStandardFilter);
                    break;
            }
        }

        /// <summary>
        /// Setzt den Filter auf den im übergebenen Filterkriterium stehenden Wert
        /// </summary>
        /// <param name="pFilterkriteriumArt">Das zu setzende Filterkriterium</param>
        /// <param name="pFilterkriterium">Der im Filter zu setzende Wert</param>
        public override void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium)
        {
            // Callers without the standard-filter flag get true.
            SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, true);
        }
        /// <summary>
        /// Aktiviert das Control
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pBesitzer"></param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Gives the checkbox a draw filter that omits the focus rectangle.
            mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen.DrawFilter = new NoFocusRect();
            // The flag stays raised until the end, so filling and preselecting all the boxes below
            // causes no refilter requests. The lookups use mKontext and run only after
            // base.Aktivieren has received pKontext.
            mEreignisseUnterdrücken = true;
            base.Aktivieren(pKontext, pBesitzer);
            mDateTimePickerTagPer.DateTime = DateTime.Today;
            // Only active cost units are offered. After sorting, the "all" entry goes to index 0,
            // which SetzeStandardFilter relies on.
            List<TCostUnit> lKostenträger = BcKostenträger.Liefere(mKontext, Common.Konstanten.StammdatenStatus.Aktiv);
            lKostenträger = BcKostenträger.Sortiere(lKostenträger);
            lKostenträger.Insert(0, new TCostUnit(Properties.Strings.ComboBoxAlle, Common.Konstanten.AlleID));
            mComboBoxKostenträger._Daten = lKostenträger;
            List<TProjectType> lProjekttypen = BcProjekttyp.Liefere(mKontext);
            lProjekttypen = BcProjekttyp.Sortiere(lProjekttypen);
            lProjekttypen.Insert(0, new TProjectType(Properties.Strings.ComboBoxAlle, Common.Konstanten.AlleID));
            mComboBoxProjekttyp._Daten = lProjekttypen;
            // Project leaders are loaded in the AktivInaktivGesperrt status set and with the
            // logged-in user's employee data passed in.
            List<TEmployee> lProjektleiter = BcMitarbeiter.LiefereProjektleiter(mKontext, Daten.MitarbeiterStatus.Konstanten.AktivInaktivGesperrt, mKontext.AngemeldeterBenutzer.MitarbeiterDaten);
            lProjektleiter = BcMitarbeiter.Sortiere(lProjektleiter);
            lProjektleiter.Insert(0, new TEmployee(Properties.Strings.ComboBoxAlle, Common.Konstanten.AlleID));
            mComboBoxProjektleiter._Daten = lProjektleiter;
            // Only the "all" entry is loaded here. The full customer list is fetched on the first
            // drop-down in mComboBoxKunde_BeforeDropDown.
            List<IKunde> lKunden = new List<IKunde>() { new TOrganization(Properties.Strings.ComboBoxAlle, Common.Konstanten.AlleID) };
            mComboBoxKunde._Daten = lKunden;

            List<MandantEinstellung> lMandanten = BcMandanteinstellung.Liefere(mKontext);
            lMandanten = BcMandanteinstellung.Sortiere(lMandanten);
            // The count is taken before "all" is added. Example: with one client, Count is 1, so
            // the box and its label are hidden even though the list holds two entries.
            bool lMandantenObMehrereVorhanden = lMandanten.Count > 1;
            lMandanten.Insert(0, new MandantEinstellung()
            {
                GuidID = Common.Konstanten.AlleUniqueidentifier,
                Bezeichnung = Properties.Strings.ComboBoxAlle
            });
            mComboBoxMandant._Daten = lMandanten;
            mLabelMandant.Visible = mComboBoxMandant.Visible = lMandantenObMehrereVorhanden;
            //Der Projektleiter darf nur fremde Projekte lesen, wenn er das Recht dafür hat!
            mComboBoxProjektleiter.ReadOnly = !pKontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten;
            // The customer box starts as DropDownList and is switched to DropDown after its first
            // close-up.
            mComboBoxKunde.DropDownStyle = ComboBoxStyle.DropDownList;
            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Aktualisiert den Filter entsprechend der Bearbeitungseinstellung des angemeldeten Benutzers
        /// </summary>
        public override void Aktualisiere()
        {
            // Rebuilds every list and reselects the previous entry by its key. When nothing was
            // selected, GetValueOrDefault looks up AlleID and so lands on the "all" entry. When
            // the old entry is no longer in the new list, FirstOrDefault returns null and no
            // explicit selection is made after the swap.
            mEreignisseUnterdrücken = true;
            //Kostenträger
            List<TCostUnit> lKostenträger = BcKostenträger.Liefere(mKontext, Common.Konstanten.StammdatenStatus.Aktiv);
            lKostenträger = BcKostenträger.Sortiere(lKostenträger);
            lKostenträger.Insert(0, new TCostUnit(Properties.Strings.ComboBoxAlle, Common.Konstanten.AlleID));
            // The old ID is read while the previous list is still bound, before _Daten is
            // replaced.
            TCostUnit lSelektierterKostenträger = lKostenträger.FirstOrDefault(x => x.ID == mComboBoxKostenträger._SelektierteID.GetValueOrDefault(Common.Konstanten.AlleID));
            mComboBoxKostenträger._Daten = lKostenträger;
            if (lSelektierterKostenträger != null)
            {
                mComboBoxKostenträger._SelektierteInstanz = lSelektierterKostenträger;
            }
            //Projekttyp
            List<TProjectType> lProjekttypen = BcProjekttyp.Liefere(mKontext);
            lProjekttypen = BcProjekttyp.Sortiere(lProjekttypen);
            lProjekttypen.Insert(0, new TProjectType(Properties.Strings.ComboBoxAlle, Common.Konstanten.AlleID));
            TProjectType lSelektierterProjektTyp = lProjekttypen.FirstOrDefault(x => x.ID == mComboBoxProjekttyp._SelektierteID.GetValueOrDefault(Common.Konstanten.AlleID));
            mComboBoxProjekttyp._Daten = lProjekttypen;
            if (lSelektierterProjektTyp != null)
            {
                mComboBoxProjekttyp._SelektierteInstanz = lSelektierterProjektTyp;
            }
            //Projektleiter
            List<TEmployee> lProjektleiter = BcMitarbeiter.LiefereProjektleiter(mKontext, Daten.MitarbeiterStatus.Konstanten.AktivInaktivGesperrt, mKontext.AngemeldeterBenutzer.MitarbeiterDaten);
            lProjektleiter = BcMitarbeiter.Sortiere(lProjektleiter);
            lProjektleiter.Insert(0, new TEmployee(Properties.Strings.ComboBoxAlle, Common.Konstanten.AlleID));
            TEmployee lSelektierterProjektleiter = lProjektleiter.FirstOrDefault(x => x.ID == mComboBoxProjektleiter._SelektierteID.GetValueOrDefault(Common.Konstanten.AlleID));
            mComboBoxProjektleiter._Daten = lProjektleiter;
            if (lSelektierterProjektleiter != null)
            {
                mComboBoxProjektleiter._SelektierteInstanz = lSelektierterProjektleiter;
            }
            //Kunden
            IKunde lSelektierterKunde = mComboBoxKunde._SelektierteInstanz as IKunde;
            List<IKunde> lKunden = new List<IKunde>();
            if (lSelektierterKunde != null && lSelektierterKunde.ID != Common.Konstanten.AlleID)
            {
                lKunden.Add(lSelektierterKunde);
            }
            lKunden.Insert(0, new TOrganization(Properties.Strings.ComboBoxAlle, Common.Konstanten.AlleID));
            if (lSelektierterKunde != null)
            {
                // The match needs both the ID and the KundenTyp of the previous selection, so an
                // organisation and a contact with the same ID are not confused. A null previous
                // selection stays null and is assigned as such.
                lSelektierterKunde = lKunden.FirstOrDefault(x => x.ID == mComboBoxKunde._SelektierteID.GetValueOrDefault(Common.Konstanten.AlleID) && x.KundenTyp == lSelektierterKunde.KundenTyp);
            }
            mComboBoxKunde._Daten = lKunden;
            mComboBoxKunde._SelektierteInstanz = lSelektierterKunde;
            mWurdenKundenGeladen = false;

            List<MandantEinstellung> lMandanten = BcMandanteinstellung.Liefere(mKontext);
            lMandanten = BcMandanteinstellung.Sortiere(lMandanten);
            bool lMandantenObMehrereVorhanden = lMandanten.Count > 1;
            lMandanten.Insert(0, new MandantEinstellung()
            {
                GuidID = Common.Konstanten.AlleUniqueidentifier,
                Bezeichnung = Properties.Strings.ComboBoxAlle
            });
            // The previous client is found by GuidID, and SelectedItem is read inside the lambda
            // before _Daten is replaced.
            MandantEinstellung lMandant = lMandanten.FirstOrDefault(x => mComboBoxMandant.SelectedItem != null && x.GuidID == ((MandantEinstellung)mComboBoxMandant.SelectedItem).GuidID);
            mComboBoxMandant._Daten = lMandanten;
            if (lMandant != null)
            {
                mComboBoxMandant.SelectedItem = lMandant;
            }
            mLabelMandant.Visible = mComboBoxMandant.Visible = lMandantenObMehrereVorhanden;
            // The base refresh also runs while the flag is still raised, so it causes no refilter
            // request of its own.
            base.Aktualisiere();
            mEreignisseUnterdrücken = false;
        }

        /// <summary>
        /// Shared by all five combo boxes. It only asks the owning view to refilter when the change
        /// did not come from this class's own code.
        /// </summary>
        private void mComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten));
        }

        /// <summary>
        /// Same rule as the combo handler: user toggles request a refilter, code-driven changes do
        /// not.
        /// </summary>
        private void mCheckEditorProjekteOhneVerrechenbareLeistungenAnzeigen_CheckedChanged(object sender, EventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten));
        }

        #region DateTimeEditor Einstellungen

        /// <summary>
        /// Event getriggert beim Schliessen der Kalenderübergabe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mDateTimePickerTagPer_AfterCloseUp(object sender, EventArgs e)
        {
            // Clears the flag and moves focus on to the next tab stop (forward, wrapping). Leaving
            // the date field raises Validated, which then requests the refilter.
            mEreignisseUnterdrücken = false;
            mUltraGroupBox.SelectNextControl((Control)sender, true, true, false, true);
        }

        /// <summary>
        /// Event feuert wenn wir aus dem Control raus wechseln
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mDateTimePickerTagPer_Validated(object sender, EventArgs e)
        {
            // The flag is held during the request, so changes caused by the refilter cannot run
            // this handler again.
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            mEreignisseUnterdrücken = true;
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten));
            mEreignisseUnterdrücken = false;
        }


        /// <summary>
        /// Selektiert im Datumsfeld immer den ganzen Inhalt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mDateTimePickerTagPer_Enter(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
        }
        #endregion

        //Beim ersten DropDownOpenup wird die Liste der Kunden geladen, dies dauert einen Moment, weshalb es nicht bei
        //jeder Bildschirmdarstellung gemacht wird. 
        private void mComboBoxKunde_BeforeDropDown(object sender, CancelEventArgs e)
        {
            // Skips the slow load once the full list is in place. Aktualisiere resets this flag.
            if (mWurdenKundenGeladen)
            {
                return;
            }
            // The wait cursor covers the load and is reset at the end. An exception from the load
            // would skip that reset and the flag changes.
            Cursor = Cursors.WaitCursor;
            mEreignisseUnterdrücken = true;
            IKunde lSelektierterKunde = mComboBoxKunde._SelektierteInstanz as IKunde;
            List<IKunde> lKunden = BcKunde.Liefere(mKontext);
            lKunden = BcKunde.Sortiere(lKunden);
            lKunden.Insert(0, new TOrganization(Properties.Strings.ComboBoxAlle, Common.Konstanten.AlleID));
            if (lSelektierterKunde != null)
            {
                // Reselects the current customer by ID and KundenTyp in the full list. If it is
                // not found, the selection becomes null.
                lSelektierterKunde = lKunden.FirstOrDefault(x => x.ID == mComboBoxKunde._SelektierteID.GetValueOrDefault(Common.Konstanten.AlleID) && x.KundenTyp == lSelektierterKunde.KundenTyp);
            }
            mComboBoxKunde._Daten = lKunden;
            mComboBoxKunde._SelektierteInstanz = lSelektierterKunde;
            mWurdenKundenGeladen = true;
            mEreignisseUnterdrücken = false;
            Cursor = Cursors.Default;
        }

        private void mComboBoxKunde_AfterCloseUp(object sender, EventArgs e)
        {
            // Returns the box to DropDown after it was opened and closed. Aktivieren sets it to
            // DropDownList.
            mComboBoxKunde.DropDownStyle = ComboBoxStyle.DropDown;
        }
    }
}
