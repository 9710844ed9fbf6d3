using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

using Infragistics.Win.UltraWinGrid;

using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Liste, die zu den Spalten der Ableitung je zusätzlichem Attribut ihres Objekttyps (mit "in Liste zeigen") eine
    /// Spalte anlegt. Die Ableitung füllt die Werte einer Zeile in InitializeRow mit
    /// <see cref="SetzeZusätzlicheAttributWerte"/>.
    /// </summary>
    public class BasisGridMitZusätzlichenAttributen : BasisGrid
    {
        const string PräfixAttributSpalte = "ZusätzlichesAttribut_";
        readonly List<Attribut> mAttribute = new List<Attribut>();

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            ErzeugeZusätzlicheAttributSpalten();
        }

        /// <summary>
        /// Legt die Spalten der Attribute an; währenddessen überspringt InitializeRow das Füllen der Werte.
        /// </summary>
        void ErzeugeZusätzlicheAttributSpalten()
        {
            Type lTyp = LiefereObjektTyp();
            if (lTyp == null || Grid == null || Grid.DisplayLayout.Bands.Count == 0 || mKontext == null)
            {
                return;
            }
            mZusätzlicheAttributSpaltenWerdenErzeugt = true;
            try
            {
                mAttribute.Clear();
                mAttribute.AddRange(BcAttribut.Liefere(mKontext, lTyp, true));
                ColumnsCollection lSpalten = Grid.DisplayLayout.Bands[0].Columns;
                foreach (Attribut lAttribut in mAttribute)
                {
                    string lKey = PräfixAttributSpalte + lAttribut.AttributID;
                    if (!lSpalten.Exists(lKey))
                    {
                        UltraGridColumn lSpalte = lSpalten.Add(lKey, lAttribut.Bezeichnung);
                        lSpalte.CellActivation = Activation.NoEdit;
                    }
                }
            }
            finally
            {
                mZusätzlicheAttributSpaltenWerdenErzeugt = false;
            }
        }

        /// <summary>
        /// Der Typ der Objekte der Liste, wie ihn die BindingSource der Ableitung nennt.
        /// </summary>
        Type LiefereObjektTyp()
        {
            if (BindingSource == null)
            {
                return null;
            }
            Type lTyp = BindingSource.DataSource as Type;
            if (lTyp != null)
            {
                return lTyp;
            }
            return BindingSource.Count > 0 && BindingSource[0] != null ? BindingSource[0].GetType() : null;
        }

        /// <summary>
        /// Schreibt die formatierten Werte der zusätzlichen Attribute des Objekts in die Zellen der Zeile.
        /// </summary>
        protected void SetzeZusätzlicheAttributWerte(UltraGridRow pZeile, IZusätzlicheAttribute pObjekt)
        {
            if (pZeile == null || pObjekt == null)
            {
                return;
            }
            foreach (Attribut lAttribut in mAttribute)
            {
                string lKey = PräfixAttributSpalte + lAttribut.AttributID;
                if (pZeile.Band.Columns.Exists(lKey))
                {
                    pZeile.Cells[lKey].Value = pObjekt.LiefereAttributWertFormatiert(lAttribut.AttributID);
                }
            }
        }
    }
}
