namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Billing register of a project (GuiControllerProjekte; also told of WährungÄndert). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object) above the project's invoices
    /// (<see cref="RechnungenGrid"/>). The invoice actions of their menu come back from GuiControllerProjekte through
    /// FühreAktionAus and are carried out by the <see cref="ArbeitsbereichDecorator"/>.
    /// </summary>
    public class ProjektVerrechnung : EigenschaftenDetail
    {
        readonly RechnungenGrid mRechnungen = new RechnungenGrid { Dock = System.Windows.Forms.DockStyle.Bottom };
        GuiControllerRechnungen mGuiControllerRechnungen;

        public ProjektVerrechnung()
        {
            Controls.Add(mRechnungen);
        }

        public override void Aktivieren(Common.Interfaces.IKontext pKontext, Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mRechnungen.Aktivieren(pKontext, this);
            mGuiControllerRechnungen = new GuiControllerRechnungen(pKontext, mRechnungen);
            FügeObservableHinzu(mRechnungen);
        }

        public override void SetzeDatenquelle<T>(System.Collections.Generic.List<T> pDaten)
        {
            base.SetzeDatenquelle(pDaten);
            if (Objekt is Daten.TProject lProjekt && mGuiControllerRechnungen != null)
            {
                mRechnungen.SetzeFilterkriterium(Common.FilterkriteriumArt.Projekt, new Common.Filterkriterium(lProjekt.ID));
                mGuiControllerRechnungen.AktualisiereListe();
            }
        }

        public override void FühreAktionAus(Interfaces.ViewAktionAngefordertEventArgs.AktionWert pAktion, Daten.Interfaces.IDatenObjekt pObjektFürAktion = null)
        {
            if (pAktion == Interfaces.ViewAktionAngefordertEventArgs.AktionWert.WährungÄndert)
            {
                base.FühreAktionAus(pAktion, pObjektFürAktion);
                return;
            }
            using (ArbeitsbereichDecorator lDecorator = new ArbeitsbereichDecorator(mRechnungen, mGuiControllerRechnungen))
            {
                lDecorator.FühreAktionAus(new Interfaces.ViewAktionAngefordertEventArgs(mRechnungen, pAktion));
            }
        }

        public override void DeAktivieren()
        {
            EntferneObservable(mRechnungen);
            mGuiControllerRechnungen?.Dispose();
            mRechnungen.DeAktivieren();
            base.DeAktivieren();
        }
    }

    /// <summary>
    /// Team register of a project (GuiControllerProjekte; also told of WährungÄndert). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class ProjektTeam : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Notes register of a project (GuiControllerProjekte, ZeigeProjektNotizen). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class ProjektNotizen : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Additional attributes register of a project (GuiControllerProjekte). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class ZusätzlicheAttribute : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Detail of a Honorar (GuiControllerHonorare). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class HonorarDetail : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Detail of a multiple time entry (GuiControllerZeiteintragMehrfach). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class ZeiteintragMehrfachDetail : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Detail of a report definition (GuiControllerStammdatenBerichtsdefinitionen). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class StammdatenBerichtsdefinitionenDetail : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Extended detail of a report definition (GuiControllerStammdatenBerichtsdefinitionen). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class StammdatenBerichtsdefinitionenErweitert : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Detail of an additional attribute (GuiControllerStammdatenZusätzlicheAttribute). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class StammdatenZusätzlichesAttributDetail : EigenschaftenDetail
    {
    }

    /// <summary>
    /// Detail of a FIBU interface (GuiControllerStammdatenFIBUSchnittstellen). Its designer source is not in 013;
    /// shown as an <see cref="EigenschaftenDetail"/> (the properties of its object).
    /// </summary>
    public class StammdatenFIBUSchnittstelleDetail : EigenschaftenDetail
    {
    }
}
