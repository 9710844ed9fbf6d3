using System;
using System.ComponentModel;
using System.Drawing.Design;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// General register of a project (GuiControllerProjekte: project detail dialog).
    /// Shown as an <see cref="EigenschaftenDetail"/> (the properties of its object). Its customer field (Kunde) opens the
    /// customer wizard: the field's button asks for ZeigeKundenselektion, and GuiControllerProjekte hands the chosen
    /// customer back through IObjektSelektion.
    /// </summary>
    public class ProjektAllgemeines : EigenschaftenDetail, IObjektSelektion
    {
        protected override object LiefereAnzeige(object pObjekt)
        {
            return new Anzeige(pObjekt, x => x.Name == nameof(TProject.Kunde) ? new KundeEigenschaft(x, this) : x);
        }

        /// <summary>
        /// The customer chosen in the wizard (in the wizard's own context) becomes the project's customer in this
        /// context; the null customer ("no customer") clears it.
        /// </summary>
        public void SetzeSelektiertesObjekt(IDatenObjekt pSelektiertesObjekt, ViewAktionAngefordertEventArgs.AktionWert pAngeforderteAktion)
        {
            TProject lProjekt = Objekt as TProject;
            IKunde lKunde = pSelektiertesObjekt as IKunde;
            if (lProjekt == null || lKunde == null)
            {
                return;
            }
            lProjekt.Kunde = lKunde.KundenTyp == KundenTyp.Undefiniert ? null : mKontext.Speicher.Lade(lKunde) as IKunde;
            Aktualisiere();
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(this, ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung, lProjekt));
        }

        public Filterkriterien LiefereFilterkriterien()
        {
            return Filterkriterien.LeereListe;
        }

        /// <summary>The customer field: its button opens the wizard, which sets the customer (SetzeSelektiertesObjekt).</summary>
        class KundeEigenschaft : Eigenschaft
        {
            readonly ProjektAllgemeines mView;

            public KundeEigenschaft(PropertyDescriptor pEigenschaft, ProjektAllgemeines pView)
                : base(pEigenschaft)
            {
                mView = pView;
            }

            public override void SetValue(object pKomponente, object pWert) { }
            public override object GetEditor(Type pEditorBasisTyp) => new KundenEditor(mView);
            public override TypeConverter Converter => new KundenKonverter();
        }

        /// <summary>
        /// Shows the customer by name and offers no list (the reference converter's list holds only "(none)" and hides
        /// the wizard's button).
        /// </summary>
        class KundenKonverter : TypeConverter
        {
            public override object ConvertTo(ITypeDescriptorContext pKontext, System.Globalization.CultureInfo pKultur, object pWert, Type pZielTyp)
            {
                return pZielTyp == typeof(string) ? (pWert as IKunde)?.KundenName ?? string.Empty : base.ConvertTo(pKontext, pKultur, pWert, pZielTyp);
            }
        }

        class KundenEditor : UITypeEditor
        {
            readonly ProjektAllgemeines mView;

            public KundenEditor(ProjektAllgemeines pView)
            {
                mView = pView;
            }

            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext pKontext) => UITypeEditorEditStyle.Modal;

            public override object EditValue(ITypeDescriptorContext pKontext, IServiceProvider pDienste, object pWert)
            {
                mView.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(mView, ViewAktionAngefordertEventArgs.AktionWert.ZeigeKundenselektion, mView.Objekt as TProject));
                return (mView.Objekt as TProject)?.Kunde;
            }
        }
    }
}
