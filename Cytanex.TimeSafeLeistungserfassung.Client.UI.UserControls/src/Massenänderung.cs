using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.Stammdaten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Bulk change of an additional attribute ("Mehrfachänderung" of GuiControllerProjekte and
    /// GuiControllerStammdatenZusätzlicheAttribute): opens StammdatenZusätzlichesAttributMassenmutationDialog for the
    /// attribute in an own context (the dialog saves or discards itself) and refreshes the controller's list
    /// afterwards. For an entity the user first chooses the attribute (StammdatenZusätzlichesAttributSelektionDialog).
    /// </summary>
    public class Massenänderung
    {
        readonly IGuiController mGuiController;
        readonly IView mQuelle;

        public Massenänderung(IGuiController pGuiController, IView pQuelle)
        {
            mGuiController = pGuiController;
            mQuelle = pQuelle;
        }

        /// <summary>Bulk change of one attribute.</summary>
        public void Ausführen(Attribut pAttribut)
        {
            if (pAttribut == null)
            {
                return;
            }
            using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
            using (StammdatenZusätzlichesAttributMassenmutationDialog lDialog = new StammdatenZusätzlichesAttributMassenmutationDialog())
            {
                lDialog.Aktivieren(lKontext, BcAttribut.Liefere(lKontext, pAttribut.AttributID), mQuelle);
                lDialog.ShowDialog(mQuelle);
                lDialog.DeAktivieren();
            }
            mGuiController?.AktualisiereListe();
        }

        /// <summary>The user chooses one of the entity's attributes; its bulk change follows.</summary>
        public void Ausführen(AttributKlasse.Entität pEntität)
        {
            Attribut lAttribut = null;
            using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
            using (StammdatenZusätzlichesAttributSelektionDialog lDialog = new StammdatenZusätzlichesAttributSelektionDialog())
            {
                lDialog.Aktivieren(lKontext, pEntität, mQuelle);
                if (lDialog.ShowDialog(mQuelle) == DialogResult.OK)
                {
                    lAttribut = lDialog.LiefereSelektiertenEintrag<Attribut>();
                }
                lDialog.DeAktivieren();
            }
            Ausführen(lAttribut);
        }
    }
}
