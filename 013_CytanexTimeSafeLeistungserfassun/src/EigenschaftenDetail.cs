using System.Collections.Generic;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Detail view that shows the properties of its object in a PropertyGrid. Base of the detail views whose
    /// designer sources are not in 013 (ProjektAllgemeines, ProjektVerrechnung, HonorarDetail, ... in
    /// DetailViews.cs): the controllers show them through ZeigeDetailView&lt;T&gt; and only need an IView with a
    /// parameterless constructor. The first entry of the data source is the object shown; a change of a property
    /// asks for BehandleDatenänderung, as the designer-made details do.
    /// </summary>
    public class EigenschaftenDetail : BasisControl
    {
        readonly PropertyGrid mEigenschaften = new PropertyGrid();

        public EigenschaftenDetail()
        {
            mEigenschaften.Dock = DockStyle.Fill;
            mEigenschaften.ToolbarVisible = false;
            mEigenschaften.PropertyValueChanged += Eigenschaften_PropertyValueChanged;
            Controls.Add(mEigenschaften);
        }

        /// <summary>The object shown (null without data).</summary>
        public object Objekt { get; private set; }

        /// <summary>What the grid shows for the object: the object itself, or a description of its properties.</summary>
        protected virtual object LiefereAnzeige(object pObjekt)
        {
            return pObjekt;
        }

        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            bool lUnterdrückt = mEreignisseUnterdrücken;
            mEreignisseUnterdrücken = true;
            base.SetzeDatenquelle(pDaten);
            Objekt = pDaten != null && pDaten.Count > 0 ? (object)pDaten[0] : null;
            mEigenschaften.SelectedObject = Objekt == null ? null : LiefereAnzeige(Objekt);
            mEreignisseUnterdrücken = lUnterdrückt;
        }

        public override void EntferneDatenquelle()
        {
            bool lUnterdrückt = mEreignisseUnterdrücken;
            mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();
            Objekt = null;
            mEigenschaften.SelectedObject = null;
            mEreignisseUnterdrücken = lUnterdrückt;
        }

        public override T LiefereSelektiertenEintrag<T>()
        {
            return Objekt as T ?? base.LiefereSelektiertenEintrag<T>();
        }

        public override void Aktualisiere()
        {
            base.Aktualisiere();
            mEigenschaften.Refresh();
        }

        public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
        {
            if (pAktion == ViewAktionAngefordertEventArgs.AktionWert.WährungÄndert)
            {
                mEigenschaften.Refresh();
                return;
            }
            base.FühreAktionAus(pAktion, pObjektFürAktion);
        }

        void Eigenschaften_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(this, ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung, Objekt as IDatenObjekt));
        }
    }
}
