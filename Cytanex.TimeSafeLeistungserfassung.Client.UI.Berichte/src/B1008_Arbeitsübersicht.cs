/*
 * Subclass of B0009_Arbeitsübersicht that hands initialization to the decorator and reports itself
 * as individual and available for the program variant.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class B1008_Arbeitsübersicht : B0009_Arbeitsübersicht
    {
        public override void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Passes the base type rather than this class's own type, so the decorator initializes
            // it as B0009_Arbeitsübersicht.
            mDecorator.Initialisiere(this, typeof(B0009_Arbeitsübersicht));
        }

        public override bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public override bool IstIndividuell
        {
            get { return true; }
        }
    }
}
