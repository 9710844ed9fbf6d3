namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Filter der Adressenliste (seine Designer-Datei fehlt): er hält die gesetzten Kriterien und die angehängten Filter
    /// (<see cref="BasisFilter"/>).
    /// </summary>
    public class AdressenFilter : BasisFilter
    {
    }

    /// <summary>
    /// Filter der Aktivitätenliste (seine Designer-Datei fehlt): er hält die gesetzten Kriterien und die angehängten Filter
    /// (<see cref="BasisFilter"/>).
    /// </summary>
    public class AktivitätenFilter : BasisFilter
    {
    }

    /// <summary>
    /// Filter der FIBU-Verbuchung (seine Designer-Datei fehlt): hält die Kriterien der Verbuchung; der Mandant, dessen
    /// FIBU-Schnittstelle gilt, ist beim Aktivieren der erste und wird bei jedem Wechsel mit
    /// <see cref="MandanteinstellungGeändert"/> gemeldet.
    /// </summary>
    public class FIBUFilter : BasisFilter
    {
        public delegate void MandanteinstellungGeändertEventHandler(FIBUFilter pQuelle, MandanteinstellungGeändertEventArgs pArgumente);

        public class MandanteinstellungGeändertEventArgs : System.EventArgs
        {
        }

        public event MandanteinstellungGeändertEventHandler MandanteinstellungGeändert;

        public override void Aktivieren(Common.Interfaces.IKontext pKontext, Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            Daten.MandantEinstellung lErste = Server.DomainLayer.Geschäftslogik.BcMandanteinstellung.LiefereErsteEinstellung(pKontext);
            // Ohne Mandanteinstellung gibt es keine FIBU-Schnittstelle, über die verbucht werden könnte.
            if (lErste == null)
            {
                throw new Common.Exceptions.MandanteinstellungException(Common.Exceptions.MandanteinstellungException.ExDetail.KeineFIBUSchnittstelle, null);
            }
            SetzeFilterkriterium(Common.FilterkriteriumArt.Mandant, new Common.Filterkriterium(lErste.MandantEinstellungID));
        }

        /// <summary>
        /// Ein anderer Mandant wird gemeldet, nachdem er gesetzt ist.
        /// </summary>
        public override void SetzeFilterkriterium(Common.FilterkriteriumArt pFilterkriteriumArt, Common.Filterkriterium pFilterkriterium, bool pIstStandardFilter)
        {
            Common.Filterkriterien lVorher = LiefereFilterKriterien();
            base.SetzeFilterkriterium(pFilterkriteriumArt, pFilterkriterium, pIstStandardFilter);
            if (pFilterkriteriumArt == Common.FilterkriteriumArt.Mandant
                && (!lVorher.ContainsKey(Common.FilterkriteriumArt.Mandant) || lVorher[Common.FilterkriteriumArt.Mandant].UniqueIdentifier != pFilterkriterium.UniqueIdentifier))
            {
                MandanteinstellungGeändert?.Invoke(this, new MandanteinstellungGeändertEventArgs());
            }
        }
    }

    /// <summary>
    /// Filter der Berichtsdefinitionen (seine Designer-Datei fehlt): er hält die gesetzten Kriterien und die angehängten Filter
    /// (<see cref="BasisFilter"/>).
    /// </summary>
    public class StammdatenBerichtsdefinitionenFilter : BasisFilter
    {
    }

    /// <summary>
    /// Filter der Arbeitsübersicht (seine Designer-Datei fehlt): er hält die gesetzten Kriterien und die angehängten Filter
    /// (<see cref="BasisFilter"/>).
    /// </summary>
    public class LeistungserfassungArbeitsübersichtFilter : BasisFilter
    {
    }
}
