using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex4.Common.Exceptions;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinStatusBar;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Der Rechnungsvorschlag (ein <see cref="RechnungViewModel"/>) im <see cref="RechnungsvorschlagDetailDialog"/>: wie
    /// ProjektLeistungen links die Gruppen der Leistungsarten, rechts die Liste der gewählten Art, die mit dieser View als
    /// Besitzer ihre Vorschlagsform zeigt (Spalten Verrechnen, MWST und Ertragskonto, Zurückstellen), unten die Beträge
    /// des Vorschlags. Die zurückgestellten Einträge aller Listen ändern den Vorschlag; beim Bearbeiten einer Rechnung
    /// (BcRechnungswesen.BearbeiteRechnung) ersetzt Speichern und Schliessen die Rechnung durch den Vorschlag.
    /// </summary>
    public class Rechnungsvorschlag : BasisControl
    {
        readonly SplitContainer mSplitContainer = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel1, SplitterDistance = 180 };
        readonly UltraExplorerBar mUltraExplorerBar = new UltraExplorerBar { Dock = DockStyle.Fill };
        readonly UltraStatusBar mUltraStatusBar = new UltraStatusBar { Dock = DockStyle.Bottom };
        readonly Dictionary<string, IView> mListen = new Dictionary<string, IView>();
        readonly Dictionary<IView, List<ILeistung>> mZurückgestellteEinträge = new Dictionary<IView, List<ILeistung>>();
        RechnungViewModel mRechnungsvorschlag;
        IView mAktiveListe;

        public Rechnungsvorschlag()
        {
            Size = new Size(1200, 650);
            mSplitContainer.Panel1.Controls.Add(mUltraExplorerBar);
            Controls.Add(mSplitContainer);
            Controls.Add(mUltraStatusBar);
            mUltraStatusBar.Panels.AddRange(new[] { new UltraStatusPanel(), new UltraStatusPanel(), new UltraStatusPanel() });
            mUltraExplorerBar.Groups.AddRange(new[] { Strings.Zeiteinträge, Strings.Speseneinträge, Strings.Materialeinträge, Strings.Pauschalen,
                Strings.Honorare, Strings.Akontoeinträge }.Select(x => new UltraExplorerBarGroup { Key = x, Text = x }).ToArray());
            mUltraExplorerBar.GroupClick += (s, e) => ZeigeListe(e.Group.Key);
        }

        /// <summary>
        /// Die Rechnung, die der Vorschlag beim Bearbeiten ersetzt (sonst null).
        /// </summary>
        public TInvoice BearbeiteteRechnung { get; set; }

        /// <summary>
        /// Der Vorschlag beginnt ohne zurückgestellte Einträge, wie die Listen; die Liste der Zeiteinträge wird gezeigt.
        /// </summary>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            base.SetzeDatenquelle(pDaten);
            mRechnungsvorschlag = LiefereSelektiertenEintrag<RechnungViewModel>();
            if (mRechnungsvorschlag.ZurückgestellteEinträge.Count > 0)
            {
                BcRechnungswesen.ÄndereRechnungsvorschlag(mKontext, ref mRechnungsvorschlag, null);
            }
            ZeigeListe(Strings.Zeiteinträge);
            ZeigeBeträge();
        }

        /// <summary>
        /// Zeigt die Liste der Gruppe; sie wird beim ersten Mal mit dieser View als Besitzer aktiviert und mit dem Vorschlag gefüllt.
        /// </summary>
        void ZeigeListe(string pGruppe)
        {
            if (!mListen.TryGetValue(pGruppe, out IView lListe))
            {
                lListe = pGruppe == Strings.Zeiteinträge ? new ZeiteinträgeGridMitFilter() : pGruppe == Strings.Speseneinträge ? new SpeseneinträgeGridMitFilter()
                    : pGruppe == Strings.Materialeinträge ? new MaterialeinträgeGridMitFilter() : pGruppe == Strings.Pauschalen ? new PauschalenGridMitFilter()
                    : pGruppe == Strings.Honorare ? new HonorareGridMitFilter() : new AkontoeinträgeGridMitFilter();
                mListen[pGruppe] = lListe;
                lListe.Aktivieren(mKontext, this);
                lListe.SetzeDatenquelle(new List<RechnungViewModel> { mRechnungsvorschlag });
                FügeObservableHinzu(lListe);
            }
            mAktiveListe = lListe;
            mSplitContainer.Panel2.Controls.Clear();
            lListe.Control.Dock = DockStyle.Fill;
            mSplitContainer.Panel2.Controls.Add(lListe.Control);
        }

        /// <summary>
        /// Netto, MWST und Total des Vorschlags, wie sie die Liste der Rechnungserstellung zeigt.
        /// </summary>
        void ZeigeBeträge()
        {
            string lWährung = mRechnungsvorschlag.Rechnung.TMasterCurrency.StrCurrency;
            mUltraStatusBar.Panels[0].Text = string.Format("{0}: {1}", nameof(RechnungViewModel.TotalErtragNetto), KonvertierFunktionen.FormatiereDezimalWert(mRechnungsvorschlag.TotalErtragNetto, false, lWährung));
            mUltraStatusBar.Panels[1].Text = string.Format("{0}: {1}", nameof(RechnungViewModel.MWSTBetrag), KonvertierFunktionen.FormatiereDezimalWert(mRechnungsvorschlag.MWSTBetrag, false, lWährung));
            mUltraStatusBar.Panels[2].Text = string.Format("{0}: {1}", nameof(RechnungViewModel.TotalErtragBruttoMitAkonto), KonvertierFunktionen.FormatiereDezimalWert(mRechnungsvorschlag.TotalErtragBruttoMitAkonto, false, lWährung));
        }

        /// <summary>
        /// Eine geänderte Liste meldet ihre zurückgestellten Einträge: der Vorschlag wird ohne die zurückgestellten Einträge
        /// aller Listen neu berechnet. Zurückstellen und Alles markieren aus dem Kontextmenu einer Liste führt die angezeigte
        /// Liste aus; Schliessen und (beim Bearbeiten einer Rechnung) Speichern und Schliessen kommen vom Dialog.
        /// </summary>
        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            switch (pParameter.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert:
                    mZurückgestellteEinträge[pQuelle] = pQuelle.LiefereDeSelektierteEinträge<ILeistung>();
                    ÄndereRechnungsvorschlag(mZurückgestellteEinträge.Values.SelectMany(x => x).ToList());
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.Zurückstellen:
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    mAktiveListe.FühreAktionAus(pParameter.Aktion);
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.Schliessen:
                    Schliesse();
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.SpeichernSchliessen:
                    ErsetzeRechnung();
                    break;
                default:
                    base.ViewHatAktionAngefordert(pQuelle, pParameter);
                    break;
            }
        }

        /// <summary>
        /// Berechnet den Vorschlag ohne die zurückgestellten Einträge. Eine bearbeitete Rechnung hält ihre eigenen, schon
        /// verrechneten Einträge, die BcRechnungswesen.ÄndereRechnungsvorschlag nicht wieder liest: sie behält ihre Einträge
        /// und nimmt die nicht mehr zurückgestellten wieder auf, ihre Beträge werden wie in BcRechnungswesen.BearbeiteRechnung berechnet.
        /// </summary>
        void ÄndereRechnungsvorschlag(List<ILeistung> pZurückgestellteEinträge)
        {
            List<ILeistung> lBisher = mRechnungsvorschlag.ZurückgestellteEinträge;
            if (lBisher.Count == pZurückgestellteEinträge.Count && !lBisher.Except(pZurückgestellteEinträge).Any())
            {
                return;
            }
            if (BearbeiteteRechnung == null)
            {
                BcRechnungswesen.ÄndereRechnungsvorschlag(mKontext, ref mRechnungsvorschlag, pZurückgestellteEinträge);
            }
            else
            {
                mRechnungsvorschlag.ZurückgestellteEinträge = pZurückgestellteEinträge;
                lBisher.Except(pZurückgestellteEinträge).ToList().ForEach(mRechnungsvorschlag.FügeLeistungHinzu);
                BcWährungsrechner lWährungsrechner = new BcWährungsrechner(mKontext, mRechnungsvorschlag.Rechnung.TMasterCurrency);
                BcRechnungswesen.BerechneErträge(mKontext, ref mRechnungsvorschlag, lWährungsrechner);
                mRechnungsvorschlag.MWStDatenGruppiertNachProzentsatzUndErtragskonto = BcLeistungen.BildeMWStDaten(mKontext, mRechnungsvorschlag.Leistungen, mRechnungsvorschlag.Rechnung, lWährungsrechner);
            }
            ZeigeBeträge();
        }

        /// <summary>
        /// Die bearbeitete Rechnung wird durch den Vorschlag ersetzt, in einem Speichern: sie wird gelöscht wie mit Löschen
        /// (ihre automatisch erzeugten Zu-/Abschläge bleiben, der Vorschlag verrechnet sie wieder), die Kopie mit ihrer Nummer
        /// wird erstellt; die zurückgestellten Einträge bleiben unverrechnet.
        /// </summary>
        void ErsetzeRechnung()
        {
            if (BearbeiteteRechnung == null)
            {
                return;
            }
            try
            {
                BcRechnung.Lösche(mKontext, BearbeiteteRechnung, false);
                BcRechnungswesen.ErzeugeRechnung(mKontext, mRechnungsvorschlag, false);
            }
            catch (ExceptionBasis ex)
            {
                ZeigeFehlermeldung(ex);
                return;
            }
            Meldungen.ZeigeInfoMeldung(this, string.Format(Strings.RechnungAusVorschauErfolgreichErstellt, mRechnungsvorschlag.Rechnung.LInvoiceNo));
            Schliesse();
        }

        public override void DeAktivieren()
        {
            foreach (IView lListe in mListen.Values)
            {
                EntferneObservable(lListe);
                lListe.DeAktivieren();
                lListe.Dispose();
            }
            base.DeAktivieren();
        }
    }
}
