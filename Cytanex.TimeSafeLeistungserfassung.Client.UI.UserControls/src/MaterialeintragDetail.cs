using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Detail of a material entry (GuiControllerMaterialeinträge). <see cref="MaterialeintragDetailErweitert"/>
    /// only shows an entry; this one is shown as an <see cref="EigenschaftenDetail"/>
    /// (the properties of its object). The material type (TMasterMaterial) is chosen from the active material types; a
    /// new type brings its purchase and sales price (BcMaterialeintrag.ÜbernehmeEinkaufspreis, ÜbernehmeVerkaufspreis) and its
    /// currency, as a new expense type does in the expense entry's detail.
    /// </summary>
    public class MaterialeintragDetail : EigenschaftenDetail
    {
        protected override object LiefereAnzeige(object pObjekt)
        {
            // The active material types are read once each time an entry is shown.
            Lazy<Materialarten> lMaterialarten = new Lazy<Materialarten>(() => new Materialarten(BcMaterialart.Liefere(mKontext, Common.Konstanten.StammdatenStatus.Aktiv, null)));
            return new Anzeige(pObjekt, x => x.Name == nameof(TMaterialService.TMasterMaterial) ? new MaterialartEigenschaft(x, lMaterialarten) : x);
        }

        class MaterialartEigenschaft : Eigenschaft
        {
            readonly Lazy<Materialarten> mMaterialarten;

            public MaterialartEigenschaft(PropertyDescriptor pEigenschaft, Lazy<Materialarten> pMaterialarten)
                : base(pEigenschaft)
            {
                mMaterialarten = pMaterialarten;
            }

            public override TypeConverter Converter => mMaterialarten.Value;

            public override void SetValue(object pKomponente, object pWert)
            {
                TMaterialService lEintrag = (TMaterialService)pKomponente;
                TMasterMaterial lMaterialart = pWert as TMasterMaterial;
                lEintrag.DecInternallyCosts = BcMaterialeintrag.ÜbernehmeEinkaufspreis(lEintrag, lMaterialart, lEintrag.TMasterMaterial);
                lEintrag.DecExternallyCosts = BcMaterialeintrag.ÜbernehmeVerkaufspreis(lEintrag, lMaterialart, lEintrag.TMasterMaterial);
                lEintrag.TMasterMaterial = lMaterialart;
                if (lMaterialart?.TMasterCurrency != null)
                {
                    lEintrag.TMasterCurrency = lMaterialart.TMasterCurrency;
                }
            }
        }

        /// <summary>The material types offered in the field, shown by their designation.</summary>
        class Materialarten : TypeConverter
        {
            readonly List<TMasterMaterial> mMaterialarten;

            public Materialarten(List<TMasterMaterial> pMaterialarten)
            {
                mMaterialarten = pMaterialarten;
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext pKontext) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext pKontext) => true;
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext pKontext) => new StandardValuesCollection(mMaterialarten);
            public override bool CanConvertFrom(ITypeDescriptorContext pKontext, Type pTyp) => pTyp == typeof(string);

            public override object ConvertFrom(ITypeDescriptorContext pKontext, CultureInfo pKultur, object pWert)
            {
                return mMaterialarten.FirstOrDefault(x => x.DisplayMember == pWert as string);
            }

            public override object ConvertTo(ITypeDescriptorContext pKontext, CultureInfo pKultur, object pWert, Type pZielTyp)
            {
                return pZielTyp == typeof(string) ? (pWert as TMasterMaterial)?.DisplayMember ?? string.Empty : base.ConvertTo(pKontext, pKultur, pWert, pZielTyp);
            }
        }
    }
}
