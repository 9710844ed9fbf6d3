using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Detail view that shows the properties of its object in a PropertyGrid. Base of the detail views without a
    /// designer layout (ProjektAllgemeines, ProjektVerrechnung, HonorarDetail, ... in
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
            Objekt = pDaten != null && pDaten.Count > 0 ? pDaten[0] : null;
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

        /// <summary>
        /// The object's properties as the grid shows them, each passed through pErsetze, followed by pZusätzlich
        /// (see LiefereAnzeige).
        /// </summary>
        protected class Anzeige : CustomTypeDescriptor
        {
            readonly Func<PropertyDescriptor, PropertyDescriptor> mErsetze;
            readonly PropertyDescriptor[] mZusätzlich;

            public Anzeige(object pObjekt, Func<PropertyDescriptor, PropertyDescriptor> pErsetze, params PropertyDescriptor[] pZusätzlich)
                : base(TypeDescriptor.GetProvider(pObjekt).GetTypeDescriptor(pObjekt))
            {
                mErsetze = pErsetze;
                mZusätzlich = pZusätzlich;
            }

            public override PropertyDescriptorCollection GetProperties()
            {
                return GetProperties(null);
            }

            public override PropertyDescriptorCollection GetProperties(Attribute[] pAttribute)
            {
                return new PropertyDescriptorCollection(base.GetProperties(pAttribute).Cast<PropertyDescriptor>().Select(mErsetze).Concat(mZusätzlich).ToArray());
            }
        }

        /// <summary>A property of the object as the grid shows it; reads and writes through the object's own property.</summary>
        protected class Eigenschaft : PropertyDescriptor
        {
            protected readonly PropertyDescriptor mEigenschaft;

            public Eigenschaft(PropertyDescriptor pEigenschaft)
                : base(pEigenschaft)
            {
                mEigenschaft = pEigenschaft;
            }

            public override Type ComponentType => mEigenschaft.ComponentType;
            public override bool IsReadOnly => mEigenschaft.IsReadOnly;
            public override Type PropertyType => mEigenschaft.PropertyType;
            public override bool CanResetValue(object pKomponente) => false;
            public override object GetValue(object pKomponente) => mEigenschaft.GetValue(pKomponente);
            public override void ResetValue(object pKomponente) { }
            public override void SetValue(object pKomponente, object pWert) => mEigenschaft.SetValue(pKomponente, pWert);
            public override bool ShouldSerializeValue(object pKomponente) => false;
        }

        void Eigenschaften_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (mEreignisseUnterdrücken)
            {
                return;
            }
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(this, ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung, Objekt as IDatenObjekt));
            // A project's new VAT key goes on to its activities and unbilled entries (GuiControllerProjekte asks first).
            if (Objekt is Daten.TProject lProjekt && e.ChangedItem.PropertyDescriptor.Name == nameof(Daten.TProject.LTaxKeyID))
            {
                lProjekt.TMasterTaxKey = lProjekt.LTaxKeyID.HasValue ? mKontext.Speicher.Liefere<Daten.TMasterTaxKey>(lProjekt.LTaxKeyID.Value) : null;
                OnAktionAngefordert(new ViewAktionAngefordertEventArgs(this, ViewAktionAngefordertEventArgs.AktionWert.ÄndereMWStSchlüsselDesProjekts, lProjekt));
            }
        }
    }
}
