/*
 * Lets the user pick one project structure element and exposes that choice as a filter criterion.
 * FülleAb loads the embedded TätigkeitsGruppenSelektion either from a given list or by querying
 * BcProjekt according to the configured element kind and the active-only flag, then sorts the
 * result and preselects an element by ID. The current choice is kept in a single field. FülleAb,
 * the _Filterkriterium setter and the inner control's two events all write that field, and the
 * _Filterkriterium getter wraps it. _ArtDerStrukturelement and _NurAktiveElemtene are read only
 * inside the context-based FülleAb, so they must be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Design;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Filter Kontrolle für die Selektion eines Projektstrukturelementes
    /// </summary>
    [ToolboxItem(true)]
    public partial class FilterControlProjektstrukturElement : FilterControlBasis
    {
        #region Member

        /// <summary>
        /// Currently chosen element, where null means no filter.
        /// </summary>
        TStructure mSelektiertesProjektstrukturElement;

        /// <summary>
        /// Decides which BcProjekt query LiefereStrukturElemente runs; the default is Gruppe.
        /// </summary>
        [Localizable(true)]
        TStructure.ArtDerStrukturWert mArtDerStrukturelemente = TStructure.ArtDerStrukturWert.Gruppe;
        /// <summary>
        /// When true, the LiefereAktive… queries, which need the context, are used instead of the
        /// unfiltered ones.
        /// </summary>
        bool mNurAktiveElemtene = true;

        #endregion

        /// <summary>
        /// Default c'tor
        /// </summary>
        public FilterControlProjektstrukturElement()
        {
            this.InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Text des Titels
        /// </summary>
        [Localizable(true)]
        public string _LabelTitel
        {
            get { return this.mLabelTitel.Text; }
            set { this.mLabelTitel.Text = value; }
        }

        /// <summary>
        /// Zeige Tätigkeiten, Gruppen oder Beide 
        /// </summary>
        public TStructure.ArtDerStrukturWert _ArtDerStrukturelement
        {
            get { return this.mArtDerStrukturelemente; }
            set { this.mArtDerStrukturelemente = value; }
        }

        /// <summary>
        /// Gibt an, ob der Inhalt unveränderbar ist
        /// </summary>
        public override bool _Schreibgeschützt
        {
            get
            {
                // Without the inner control the property reports writable, and the setter below
                // ignores the value.
                if (this.mProjektstrukturElementControl == null) return false;
                return this.mProjektstrukturElementControl._ReadOnly;
            }
            set
            {
                if (this.mProjektstrukturElementControl != null)
                {
                    this.mProjektstrukturElementControl._ReadOnly = value;
                }
            }
        }

        /// <summary>
        /// Nur aktive Elemente anbieten
        /// </summary>
        [Browsable(true)]
        public bool _NurAktiveElemtene
        {
            get { return mNurAktiveElemtene; }
            set { mNurAktiveElemtene = value; }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Füllt das Control
        /// mit den angegegebenen Projektstrukturelementen ab
        /// </summary>
        /// <param name="pDaten" />
        public void FülleAb(List<TStructure> pDaten)
        {
            // Clears the choice without raising OnWertHatGeändert; the list is loaded as given,
            // with no sorting or active filtering.
            this.mSelektiertesProjektstrukturElement = null;
            this.mProjektstrukturElementControl.LadeStrukturliste(pDaten);
        }

        /// <summary>
        /// Füllt das Control ab
        /// </summary>
        /// <param name="pKontext" />
        /// <param name="pProjekt" />
        /// <param name="pSelektiereElement"></param>
        public void FülleAb(IKontext pKontext, TProject pProjekt, TStructure pSelektiereElement)
        {
            var lStrukturelemente = LiefereStrukturElemente(pKontext, pProjekt);
            // Sorting happens before loading, so the control shows the sorted order and the ID
            // search below runs over the same list.
            lStrukturelemente = BcProjekt.Sortiere(lStrukturelemente);
            this.mProjektstrukturElementControl.LadeStrukturliste(lStrukturelemente);
            // With nothing to preselect, the stored selection is left unchanged rather than
            // cleared.
            if (pSelektiereElement == null) return;
            // Matching is by ID, so an instance from elsewhere still finds its counterpart in the
            // loaded list; if no ID matches, the field becomes null and the control is not told to
            // select anything.
            this.mSelektiertesProjektstrukturElement = lStrukturelemente.FirstOrDefault(lStruktur => lStruktur.ID == pSelektiereElement.ID);
            if (this.mSelektiertesProjektstrukturElement != null)
            {
                this.mProjektstrukturElementControl.SetzteTätigkeitsGruppen(this.mSelektiertesProjektstrukturElement);
            }
        }

        /// <summary>
        /// Liefert Strukurelemente in Abhängigkeit
        /// von den Propertys
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pProjekt"></param>
        /// <returns></returns>
        List<TStructure> LiefereStrukturElemente(IKontext pKontext, TProject pProjekt)
        {
            // A missing project yields an empty list, so the control is loaded empty.
            if (pProjekt == null) return new List<TStructure>();

            // For example, with Projektstruktur and mNurAktiveElemtene false, the result is every
            // group from LiefereGruppen followed by every activity from LiefereTätigkeiten.
            switch (mArtDerStrukturelemente)
            {
                case TStructure.ArtDerStrukturWert.Tätigkeit:
                    if (this.mNurAktiveElemtene)
                    {
                        return BcProjekt.LiefereAktiveTätigkeiten(pKontext, pProjekt, null);
                    }
                    else
                    {
                        return BcProjekt.LiefereTätigkeiten(pProjekt);
                    }
                case TStructure.ArtDerStrukturWert.Gruppe:
                    if (this.mNurAktiveElemtene)
                    {
                        return BcProjekt.LiefereAktiveGruppen(pKontext, pProjekt);
                    }
                    else
                    {
                        var lGruppen = BcProjekt.LiefereGruppen(pProjekt);
                        // Removes the project's own structure node from the unfiltered group list
                        // so the project itself is not offered; neither the active-group branch
                        // nor the Projektstruktur branch does this.
                        if (lGruppen.Contains(pProjekt.Struktur()))
                        {
                            lGruppen.Remove(pProjekt.Struktur());
                        }
                        return lGruppen;
                    }
                case TStructure.ArtDerStrukturWert.Projekt:
                    // Single-entry list holding only the project's own structure element.
                    return new List<TStructure> { pProjekt.Struktur() };
                case TStructure.ArtDerStrukturWert.Projektstruktur:
                    // Groups first, then activities.
                    List<TStructure> lElemente = new List<TStructure>(this.mNurAktiveElemtene ? BcProjekt.LiefereAktiveGruppen(pKontext, pProjekt) : BcProjekt.LiefereGruppen(pProjekt));
                    lElemente.AddRange(this.mNurAktiveElemtene ? BcProjekt.LiefereAktiveTätigkeiten(pKontext, pProjekt, null) : BcProjekt.LiefereTätigkeiten(pProjekt));
                    return lElemente;
                default:
                    // Any enum value without a case above fails here instead of loading an empty
                    // list.
                    throw new NotImplementedException(string.Format("Der Strukturtyp '{0}' wird nicht unterstützt!", mArtDerStrukturelemente));
            }
        }

        /// <summary>
        /// Filterkriterium
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public override Filterkriterium _Filterkriterium
        {
            get
            {
                // No selection gives a null criterion, which means no filtering on this element.
                if (this.mSelektiertesProjektstrukturElement == null) return null;
                return new Filterkriterium(this.mSelektiertesProjektstrukturElement);
            }
            set
            {
                if (value == null)
                {
                    this.mSelektiertesProjektstrukturElement = null;
                    // The cast picks the TStructure overload of SetzteTätigkeitsGruppen, so the
                    // control's shown choice matches the cleared field.
                    this.mProjektstrukturElementControl.SetzteTätigkeitsGruppen(null as TStructure);
                    return;
                }

                // Projektelement is preferred, and ListenObjekt is used only when it is a
                // TStructure; if neither applies, null is stored and passed on. This setter raises
                // no OnWertHatGeändert.
                this.mSelektiertesProjektstrukturElement = value.Projektelement;
                if (this.mSelektiertesProjektstrukturElement == null)
                {
                    this.mSelektiertesProjektstrukturElement = value.ListenObjekt as TStructure;
                }
                this.mProjektstrukturElementControl.SetzteTätigkeitsGruppen(this.mSelektiertesProjektstrukturElement);
            }
        }

        public override string _ToolTipText
        {
            get
            {
                // The tooltip is stored on the inner control, since that is where the user hovers.
                return this.LiefereToolTip().GetToolTip(this.mProjektstrukturElementControl);
            }
            set
            {
                this.LiefereToolTip().SetToolTip(this.mProjektstrukturElementControl, value);
            }
        }

        #endregion

        #region Events

        private void mProjektstrukturElementControl_SelektionGelöscht(object sender, EventArgs e)
        {
            // Listeners notified here will read a null _Filterkriterium.
            this.mSelektiertesProjektstrukturElement = null;
            OnWertHatGeändert(WertHatGeändertEventArgs.Empty);
        }

        private void mProjektstrukturElementControl_StrukturelementSelektiert(object sender, TätigkeitsGruppenSelektion.StrukturElementSelektiertEventArgs e)
        {
            this.mSelektiertesProjektstrukturElement = e.Strukturelement;
            // Listeners are notified before focus moves on, so they already see the new element
            // through _Filterkriterium.
            OnWertHatGeändert(WertHatGeändertEventArgs.Empty);
            // Auf das nächste Control wechseln
            this.SelectNextControl(mProjektstrukturElementControl, true, false, true, false);
        }
        #endregion

    }
}
