/*
 * Provides a report filter for picking a single project, delegating the picking to an embedded
 * Projektselektion and showing the chosen project's customer name in a read-only box beside it.
 * Projects reach the selector either as a ready list or through a context with status, customer,
 * access and search filters. When the selector reports a selection or a clearing, the control
 * stores the project (re-fetched through the kept context when there is one), updates the customer
 * box and raises its value-changed event. _Filterkriterium then wraps the stored project. The
 * constructor runs InitializeComponent first, because most members use the child controls it
 * creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    [ToolboxItem(true)]
    public class FilterControlProjekt : FilterControlBasis
    {
        #region fields
        /// <summary>
        /// Backs _Filterkriterium. It is written only by the selector's selected and cleared
        /// handlers and is null whenever nothing is selected.
        /// </summary>
        private TProject mSelektiertesProjekt;
        private bool mNurAbsenzenProjekte;
        IKunde mKunde;
        /// <summary>
        /// Null until a context-based load runs. While it is set, every selected project is
        /// re-fetched by ID through it.
        /// </summary>
        private IKontext mKontext;
        private IContainer components;
        public UltraTextEditor mUltraTextEditorKunde;
        public Projektselektion mProjektSelektion;
        private UltraGroupBox mUltraGroupBoxAbstand;
        public UltraLabel mLabelProjektTitel;
        public UltraLabel mLabelKundeTitel;
        /// <summary>
        /// Starts as true so that the customer label and box show by default.
        /// </summary>
        private bool mZeigeKunde = true;
        private bool mNurProjekteMitZugriff = true;
        #endregion

        #region constructors and destructors
        public FilterControlProjekt()
        {
            InitializeComponent();
        }
        #endregion

        #region methods

        #region properties
        public bool _ZeigeKunde
        {
            get { return mZeigeKunde; }
            set
            {
                mZeigeKunde = value;
                // Hides the label and the customer box together so they never show separately.
                mLabelKundeTitel.Visible = mUltraTextEditorKunde.Visible = mZeigeKunde;
            }
        }

        [Localizable(true)]
        public string _LabelKundeText
        {
            get { return mLabelKundeTitel.Text; }
            set { mLabelKundeTitel.Text = value; }
        }

        [Localizable(true)]
        public string _LabelProjektText
        {
            get { return mLabelProjektTitel.Text; }
            set { mLabelProjektTitel.Text = value; }
        }

        public override bool _Schreibgeschützt
        {
            // Before InitializeComponent has created the selector the control reports writable and
            // ignores writes.
            get { return mProjektSelektion == null ? false : mProjektSelektion._ReadOnly; }
            set
            {
                if (mProjektSelektion != null)
                    mProjektSelektion._ReadOnly = value;
            }
        }

        public bool _NurProjekteMitZugriff
        {
            get { return mNurProjekteMitZugriff; }
            set { mNurProjekteMitZugriff = value; }
        }

        public bool _NurAbsenzenProjekte
        {
            get { return mNurAbsenzenProjekte; }
            set { mNurAbsenzenProjekte = value; }
        }

        [Browsable(false)]
        public IKunde _Kunde
        {
            get { return mKunde; }
            set { mKunde = value; }
        }
        #endregion

        /// <summary>
        /// Passes the list straight to the selector and leaves mKontext untouched. A context kept
        /// from an earlier LadeProjekte call therefore still drives the re-fetch when the user
        /// selects a project.
        /// </summary>
        public void LadeProjektliste(List<TProject> pDaten)
        {
            mProjektSelektion.LadeProjektliste(pDaten);
        }

        public void LadeAbsenzenProjekte(IKontext pKontext, TProject pSelektiereProjekt)
        {
            var status = ProjektStatusListe.Instanz.Liefere(ProjektStatus.Konstanten.Absenzen);
            // Absence projects are loaded by the absence status, with no customer filter and only
            // projects the user may access.
            LadeProjekte(pKontext, status, null, true, true, pSelektiereProjekt);
        }

        /// <summary>
        /// Public overload that always turns off the absence-only flag. The customer filter and the
        /// project to preselect are passed through unchanged.
        /// </summary>
        public void LadeProjekte(IKontext pKontext, IEnumerable<ProjektStatus> pFilterProjektStatus, IKunde pFilterKunde, bool pFilterNurProjekteMitZugriff, TProject pSelektiereProjekt)
        {
            LadeProjekte(pKontext, pFilterProjektStatus, pFilterKunde, false, pFilterNurProjekteMitZugriff, pSelektiereProjekt);
        }

        public void LadeProjekte(IKontext pKontext, IEnumerable<ProjektStatus> pFilterProjektStatus, Boolean pFilterNurProjekteMitZugriff, String pSuchtext)
        {
            // Search-text loading never preselects a project and never filters by customer.
            LadeProjekte(pKontext, pFilterProjektStatus, null, false, pFilterNurProjekteMitZugriff, null, pSuchtext);
        }

        /// <summary>
        /// All public loads funnel into this method, which fills the selector's remaining
        /// arguments. For example, LadeAbsenzenProjekte arrives with (absence status, null
        /// customer, true, true, its project, null search text). pKontext must not be null, because
        /// its Parameter and AngemeldeterBenutzer are read right away.
        /// </summary>
        private void LadeProjekte(IKontext pKontext, IEnumerable<ProjektStatus> pFilterProjektStatus, IKunde pFilterKunde, Boolean pFilterNurAbsenzenProjekte, Boolean pFilterNurProjekteMitZugriff, TProject pSelektiereProjekt, string pSuchtext = null)
        {
            // The context is kept so later selections can be reloaded through it; loading via
            // LadeProjektliste leaves it unset.
            mKontext = pKontext;
            mProjektSelektion.LadeProjekte(pKontext.Parameter, pKontext.AngemeldeterBenutzer, pFilterProjektStatus, pFilterKunde, pFilterNurAbsenzenProjekte, pFilterNurProjekteMitZugriff, pSelektiereProjekt, pSuchtext);
        }

        #endregion

        #region properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Filterkriterium _Filterkriterium
        {
            get
            {
                // No selection yields no criterion rather than an empty one, so callers must treat
                // null as "not filtered by project".
                if (mSelektiertesProjekt == null)
                    return null;
                // Builds a new criterion on every read, wrapping whatever project is stored at
                // that moment.
                return new Filterkriterium(mSelektiertesProjekt);
            }
            set
            {
                // While the selector does not exist yet, setting the criterion does nothing.
                if (mProjektSelektion != null)
                {
                    // Setting the criterion only forwards to the selector; the stored project and
                    // customer text change when the selector raises its selected or cleared event.
                    if (value == null)
                        mProjektSelektion.SetzteProjektselektion(null);
                    else
                        mProjektSelektion.SetzteProjektselektion(value.ListenObjekt as TProject);
                }
            }
        }
        #endregion

        #region events

        /// <summary>
        /// Subscribed in InitializeComponent, so it runs whenever the user or a _Filterkriterium
        /// write makes the selector report a project.
        /// </summary>
        private void mProjektSelektion__ProjektSelektiert(object sender, Projektselektion.ProjektSelektiertEventArgs e)
        {
            var projekt = e.Projekt;
            if (mKontext != null)
            {
                // With a context set, the project is reloaded by ID so the customer shown and the
                // stored criterion come from a fresh lookup rather than the event's instance;
                // without a context the event's project is used as is.
                projekt = BcProjekt.Liefere(mKontext, projekt.ID);
            }
            // Assumes every project has a customer; a null Kunde would throw here before the
            // selection is stored.
            mUltraTextEditorKunde.Text = projekt.Kunde.KundenName;
            mSelektiertesProjekt = projekt;
            // Listeners are notified only after the field is set, so reading _Filterkriterium in a
            // handler sees the new project.
            OnWertHatGeändert(WertHatGeändertEventArgs.Empty);
        }

        /// <summary>
        /// Mirrors the selected handler in reverse. The customer text and the stored project are
        /// cleared before the event fires, so listeners read a null criterion.
        /// </summary>
        private void mProjektSelektion__SelektionGelöscht(object sender, EventArgs e)
        {
            mUltraTextEditorKunde.Text = string.Empty;
            mSelektiertesProjekt = null;
            OnWertHatGeändert(WertHatGeändertEventArgs.Empty);
        }

        public override string _ToolTipText
        {
            get
            {
                // Tooltip lives on the inner selector, where the mouse actually hovers.
                return LiefereToolTip().GetToolTip(mProjektSelektion);
            }
            set
            {
                LiefereToolTip().SetToolTip(mProjektSelektion, value);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls and takes their localized texts, sizes and positions from the
        /// resource file under each control's name. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout bracket the setup so that layout is computed once at the end.
        /// The customer box is read-only, takes no tab stop and keeps black text when disabled, so
        /// the name stays readable. The two event subscriptions are the only link between the
        /// selector and this control's stored project.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearanceKunde = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FilterControlProjekt));
            Infragistics.Win.Appearance appearanceNullText = new Infragistics.Win.Appearance();
            mUltraTextEditorKunde = new UltraTextEditor();
            mProjektSelektion = new Projektselektion();
            mUltraGroupBoxAbstand = new UltraGroupBox();
            mLabelProjektTitel = new UltraLabel();
            mLabelKundeTitel = new UltraLabel();
            ((ISupportInitialize)mUltraTextEditorKunde).BeginInit();
            ((ISupportInitialize)mUltraGroupBoxAbstand).BeginInit();
            SuspendLayout();
            // 
            // mUltraTextEditorKunde
            // 
            appearanceKunde.ForeColorDisabled = Color.Black;
            mUltraTextEditorKunde.Appearance = appearanceKunde;
            resources.ApplyResources(mUltraTextEditorKunde, "mUltraTextEditorKunde");
            mUltraTextEditorKunde.Name = "mUltraTextEditorKunde";
            mUltraTextEditorKunde.Nullable = false;
            appearanceNullText.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearanceNullText.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
            mUltraTextEditorKunde.NullTextAppearance = appearanceNullText;
            mUltraTextEditorKunde.ReadOnly = true;
            mUltraTextEditorKunde.TabStop = false;
            // 
            // mProjektSelektion
            // 
            mProjektSelektion._Breite = 298;
            mProjektSelektion._ReadOnly = false;
            mProjektSelektion.AktiveDetailView = null;
            mProjektSelektion.BackColor = Color.Transparent;
            mProjektSelektion.Cursor = Cursors.Default;
            resources.ApplyResources(mProjektSelektion, "mProjektSelektion");
            mProjektSelektion.Kontext = null;
            mProjektSelektion.Mauszeiger = Cursors.Default;
            mProjektSelektion.Name = "mProjektSelektion";
            mProjektSelektion.OriginalObjekt = null;
            mProjektSelektion._ProjektSelektiert += new Projektselektion.ProjektSelektiertEventHandler(mProjektSelektion__ProjektSelektiert);
            mProjektSelektion._SelektionGelöscht += new EventHandler(mProjektSelektion__SelektionGelöscht);
            // 
            // mUltraGroupBoxAbstand
            // 
            mUltraGroupBoxAbstand.BorderStyle = GroupBoxBorderStyle.None;
            resources.ApplyResources(mUltraGroupBoxAbstand, "mUltraGroupBoxAbstand");
            mUltraGroupBoxAbstand.Name = "mUltraGroupBoxAbstand";
            // 
            // mLabelProjektTitel
            // 
            resources.ApplyResources(mLabelProjektTitel, "mLabelProjektTitel");
            mLabelProjektTitel.Name = "mLabelProjektTitel";
            // 
            // mLabelKundeTitel
            // 
            resources.ApplyResources(mLabelKundeTitel, "mLabelKundeTitel");
            mLabelKundeTitel.Name = "mLabelKundeTitel";
            // 
            // FilterControlProjekt
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.Transparent;
            Controls.Add(mProjektSelektion);
            Controls.Add(mLabelProjektTitel);
            Controls.Add(mUltraGroupBoxAbstand);
            Controls.Add(mUltraTextEditorKunde);
            Controls.Add(mLabelKundeTitel);
            Name = "FilterControlProjekt";
            ((ISupportInitialize)mUltraTextEditorKunde).EndInit();
            ((ISupportInitialize)mUltraGroupBoxAbstand).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
