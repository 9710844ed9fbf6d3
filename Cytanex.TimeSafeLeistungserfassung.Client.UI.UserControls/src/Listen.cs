using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.ViewModels;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Liste für die Organisationen zur Auswahl (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von TOrganization).
    /// </summary>
    public class OrganisationenGrid : EinfacheListe<TOrganization>
    {
    }

    /// <summary>
    /// Liste für die Textvorlagen zur Auswahl (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von TMasterTextTemplate).
    /// </summary>
    public class StammdatenTextvorlagenGrid : EinfacheListe<TMasterTextTemplate>
    {
    }

    /// <summary>
    /// Liste für die Adressen (Organisationen und Kontakte) (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von VMAdresse).
    /// </summary>
    public class AdressenGrid : EinfacheListe<VMAdresse>
    {
        /// <summary>
        /// Das Kontextmenu bietet die Aktionen an, welche die Adressen-View und ihr Controller ausführen.
        /// </summary>
        public override void Aktivieren(Common.Interfaces.IKontext pKontext, Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            System.Windows.Forms.ContextMenuStrip lMenu = new System.Windows.Forms.ContextMenuStrip();
            mKontextMenu = new KontextMenu(this, lMenu);
            foreach (Interfaces.ViewAktionAngefordertEventArgs.AktionWert lAktion in new[] { Interfaces.ViewAktionAngefordertEventArgs.AktionWert.NeueOrganisation,
                Interfaces.ViewAktionAngefordertEventArgs.AktionWert.NeuerKontakt, Interfaces.ViewAktionAngefordertEventArgs.AktionWert.NeuesProjekt,
                Interfaces.ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität, Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Editieren,
                Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Löschen, Interfaces.ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge })
            {
                mKontextMenu.FügeAktionEin(lAktion, lMenu.Items.Add(lAktion.ToString()));
            }
            FügeObservableHinzu(mKontextMenu);
        }
    }

    /// <summary>
    /// Liste für die Aktivitäten (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von TTask).
    /// </summary>
    public class AktivitätenGrid : EinfacheListe<TTask>
    {
        /// <summary>
        /// Das Kontextmenu bietet die Aktionen an, welche die Aktivitäten-View und ihr Controller ausführen.
        /// </summary>
        public override void Aktivieren(Common.Interfaces.IKontext pKontext, Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            System.Windows.Forms.ContextMenuStrip lMenu = new System.Windows.Forms.ContextMenuStrip();
            mKontextMenu = new KontextMenu(this, lMenu);
            foreach (Interfaces.ViewAktionAngefordertEventArgs.AktionWert lAktion in new[] { Interfaces.ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität,
                Interfaces.ViewAktionAngefordertEventArgs.AktionWert.NeuerZeiteintrag, Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Editieren,
                Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Löschen, Interfaces.ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge })
            {
                mKontextMenu.FügeAktionEin(lAktion, lMenu.Items.Add(lAktion.ToString()));
            }
            FügeObservableHinzu(mKontextMenu);
        }
    }

    /// <summary>
    /// Liste für die Kunden zur Auswahl (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von IKunde).
    /// </summary>
    public class KundenGrid : EinfacheListe<IKunde>
    {
    }

    /// <summary>
    /// Liste für die Honorare (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von TFee); im Rechnungsvorschlag
    /// werden Honorare wie die übrigen Leistungen zurückgestellt.
    /// </summary>
    public class HonorareGrid : LeistungenGrid<TFee>
    {
        public bool ZeigeVerrechnetAmSpalte
        {
            set { ZeigeSpalte(nameof(TFee.DtInvoicedAt), value); }
        }

        public bool ZeigeRechnungsNrSpalte
        {
            set { ZeigeSpalte(nameof(TFee.TInvoice), value); }
        }
    }

    /// <summary>
    /// Gemeinsame Schalter der Leistungslisten ohne Designer-Datei (Material, Zeit, Pauschalen, Honoraraufträge), wie die
    /// *GridMitFilter sie setzen: Spalten ein-/ausblenden (nur wenn die Spalte in der Liste vorkommt), Menübefehl
    /// Zurückstellen und die Währung, in welche die Beträge umgerechnet werden. Wie die Liste der Speseneinträge
    /// (SpeseneinträgeGrid) zeigt sie ihre Einträge nur an (ein Doppelklick öffnet das Detail), führt die zurückgestellten
    /// Einträge (Kontextmenu Zurückstellen oder die Spalte Verrechnen im Rechnungsvorschlag) und bietet im Kontextmenu die
    /// Aktionen an, welche ihr Besitzer ausführt.
    /// </summary>
    public class LeistungenGrid<T> : EinfacheListe<T> where T : class
    {
        public const string SpaltenKeyVerrechnen = "UnboundColumnVerrechnen";
        TMasterCurrency mWährung;
        readonly List<ILeistung> mZurückgestellteEinträge = new List<ILeistung>();

        public LeistungenGrid()
        {
            Grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            Grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            Infragistics.Win.UltraWinGrid.UltraGridColumn lVerrechnen = Grid.DisplayLayout.Bands[0].Columns.Add(SpaltenKeyVerrechnen);
            lVerrechnen.DataType = typeof(bool);
            lVerrechnen.Header.VisiblePosition = -1;
            lVerrechnen.Hidden = true;
            Grid.InitializeRow += (s, e) => e.Row.Cells[SpaltenKeyVerrechnen].Value = !mZurückgestellteEinträge.Contains(e.Row.ListObject as ILeistung);
            Grid.ClickCell += (s, e) =>
            {
                if (e.Cell.Column.Key == SpaltenKeyVerrechnen)
                {
                    Grid.Selected.Rows.Clear();
                    e.Cell.Row.Selected = true;
                    FühreAktionAus(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Zurückstellen);
                }
            };
        }

        /// <summary>
        /// Das Kontextmenu bietet die Aktionen an, welche der Besitzer der Liste ausführt (Zurückstellen nur, wenn
        /// <see cref="ZeigeMenubefehlZurückstellen"/> es verlangt); der Controller der Liste gibt sie für die Selektion frei.
        /// </summary>
        public override void Aktivieren(Common.Interfaces.IKontext pKontext, Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            System.Windows.Forms.ContextMenuStrip lMenu = new System.Windows.Forms.ContextMenuStrip();
            mKontextMenu = new KontextMenu(this, lMenu);
            foreach (Interfaces.ViewAktionAngefordertEventArgs.AktionWert lAktion in new[] { Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften,
                Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Löschen, Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Zurückstellen,
                Interfaces.ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge })
            {
                System.Windows.Forms.ToolStripItem lItem = lMenu.Items.Add(lAktion.ToString());
                lItem.Visible = lAktion != Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Zurückstellen || ZeigeMenubefehlZurückstellen;
                mKontextMenu.FügeAktionEin(lAktion, lItem);
            }
            FügeObservableHinzu(mKontextMenu);
        }

        /// <summary>
        /// Zurückstellen nimmt die selektierten Einträge aus der Verrechnung oder nimmt zurückgestellte wieder auf und meldet
        /// die geänderte Liste.
        /// </summary>
        public override void FühreAktionAus(Interfaces.ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
        {
            if (pAktion != Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Zurückstellen)
            {
                base.FühreAktionAus(pAktion, pObjektFürAktion);
                return;
            }
            foreach (ILeistung lLeistung in LiefereSelektierteEinträge<ILeistung>())
            {
                if (!mZurückgestellteEinträge.Remove(lLeistung))
                {
                    mZurückgestellteEinträge.Add(lLeistung);
                }
                AktualisiereEintrag(lLeistung);
            }
            OnAktionAngefordert(new Interfaces.ViewAktionAngefordertEventArgs(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert));
        }

        /// <summary>
        /// Die zurückgestellten Einträge (eine Kopie der Liste).
        /// </summary>
        public override List<TEintrag> LiefereDeSelektierteEinträge<TEintrag>()
        {
            return mZurückgestellteEinträge.OfType<TEintrag>().ToList();
        }

        public bool ZeigeVerrechnenSpalte { set { ZeigeSpalte(SpaltenKeyVerrechnen, value); } }
        public bool ZeigeMWSTSpalte { set { ZeigeSpalte("TMasterVAT", value); } }
        public bool ZeigeErtragskontoSpalte { set { ZeigeSpalte("TMasterAccount", value); ZeigeSpalte("Ertragskonto", value); } }
        public bool ZeigeKundenSpalte { set { ZeigeSpalte("Kunde", value); ZeigeSpalte("KundenName", value); } }
        public bool ZeigeProjektSpalte { set { ZeigeSpalte("TProject", value); ZeigeSpalte("Projekt", value); } }

        /// <summary>Whether the context menu offers Zurückstellen (invoice proposals only).</summary>
        public bool ZeigeMenubefehlZurückstellen { get; set; }

        /// <summary>
        /// Die Währung, in welche die Beträge der Liste umgerechnet werden.
        /// </summary>
        public TMasterCurrency Währung
        {
            get { return mWährung; }
            set
            {
                mWährung = value;
                if (value != null && mKontext != null)
                {
                    mKontext.Währungsrechner.Zielwährung = value;
                }
            }
        }
    }

    /// <summary>
    /// Liste für die Honoraraufträge (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von TFeeTask).
    /// </summary>
    public class HonoraraufträgeGrid : LeistungenGrid<TFeeTask>
    {
    }

    /// <summary>
    /// Liste für die Pauschalen (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von TLumpSum).
    /// </summary>
    public class PauschalenGrid : LeistungenGrid<TLumpSum>
    {
    }

    /// <summary>
    /// Liste für die Materialleistungen (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von TMaterialService).
    /// </summary>
    public class MaterialeinträgeGrid : LeistungenGrid<TMaterialService>
    {
    }

    /// <summary>
    /// Liste für die Zeitleistungen (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von TTimeService).
    /// </summary>
    public class ZeiteinträgeGrid : LeistungenGrid<TTimeService>
    {
        /// <summary>Whether the context menu offers Linear verteilen (P5022 hides it).</summary>
        public bool ZeigeMenubefehlLinearVerteilen { get; set; }

        /// <summary>
        /// Linear verteilen steht im Kontextmenu, wenn <see cref="ZeigeMenubefehlLinearVerteilen"/> es verlangt.
        /// </summary>
        public override void Aktivieren(Common.Interfaces.IKontext pKontext, Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            if (ZeigeMenubefehlLinearVerteilen)
            {
                mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.VerteileZeiteinträgeLinear,
                    ContextMenuStrip.Items.Add(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.VerteileZeiteinträgeLinear.ToString()));
            }
        }
    }

    /// <summary>
    /// Liste für die Erträge einer Rechnung je MWST-Satz und Ertragskonto (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von MWStDatenMitErtragskonto).
    /// </summary>
    public class ErträgeGrid : EinfacheListe<MWStDatenMitErtragskonto>
    {
    }

    /// <summary>
    /// Liste für die Zahlungen einer Rechnung (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von TPayment).
    /// </summary>
    public class ZahlungenGrid : EinfacheListe<TPayment>, Interfaces.IListeViewMitInlineEdit
    {
        /// <summary>
        /// Neu und Löschen im Kontextmenu; ein neuer Eintrag wird mit dem Betrag zur Bearbeitung geöffnet, das
        /// Zahlungskonto aus den aktiven Aktivkonten gewählt (wie im ESR-Import).
        /// </summary>
        public override void Aktivieren(Common.Interfaces.IKontext pKontext, Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            System.Windows.Forms.ContextMenuStrip lMenu = new System.Windows.Forms.ContextMenuStrip();
            mKontextMenu = new KontextMenu(this, lMenu);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Neu, lMenu.Items.Add("Neu"));
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Löschen, lMenu.Items.Add(Properties.Strings.Löschen));
            FügeObservableHinzu(mKontextMenu);
            BindeValueListsAnGrid("Zahlungskonto", Server.DomainLayer.Geschäftslogik.BcKonto.Liefere(pKontext, Kontotyp.Konstanten.Aktiv, true), nameof(TPayment.TMasterAccount),
                null, Infragistics.Win.ValueListSortStyle.Ascending);
        }

        public override string StandardSpaltenKey
        {
            get { return nameof(TPayment.DecAmount); }
        }
    }

    /// <summary>
    /// Liste für die zu verbuchenden Zahlungen (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von TPayment).
    /// </summary>
    public class FIBUZahlungenGrid : EinfacheListe<TPayment>
    {
        public bool _ZeigeKostenträgerNrSpalte
        {
            set { ZeigeSpalte(nameof(TPayment.KostenträgerNr), value); }
        }

        public bool _ZeigeDebitorenPersonenkontoNrSpalte
        {
            set { ZeigeSpalte(nameof(TPayment.DebitorenPersonenkontoNr), value); }
        }
    }

    /// <summary>
    /// Liste für die Datensichten (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von Datensicht).
    /// </summary>
    public class DatensichtenGrid : EinfacheListe<Datensicht>
    {
        public bool _ZeigeSpaltenüberschriften
        {
            set
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridBand lBand in Grid.DisplayLayout.Bands)
                {
                    lBand.ColHeadersVisible = value;
                }
            }
        }

        public Infragistics.Win.UltraWinGrid.AutoFitStyle _AutoFitStyle
        {
            set { Grid.DisplayLayout.AutoFitStyle = value; }
        }
    }

    /// <summary>
    /// Liste für die Stammtätigkeiten (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von TMasterActivity).
    /// </summary>
    public class StammdatenTätigkeitenGrid : EinfacheListe<TMasterActivity>
    {
        /// <summary>
        /// Das Kontextmenu bietet die Aktionen an, welche der Controller der Stammtätigkeiten ausführt; bearbeitet wird
        /// im Detail, das auch ein Doppelklick in eine Zelle öffnet (die Liste selbst ist nicht editierbar).
        /// </summary>
        public override void Aktivieren(Common.Interfaces.IKontext pKontext, Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            Grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            System.Windows.Forms.ContextMenuStrip lMenu = new System.Windows.Forms.ContextMenuStrip();
            mKontextMenu = new KontextMenu(this, lMenu);
            foreach (Interfaces.ViewAktionAngefordertEventArgs.AktionWert lAktion in new[] { Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Neu,
                Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Löschen })
            {
                mKontextMenu.FügeAktionEin(lAktion, lMenu.Items.Add(lAktion.ToString()));
            }
            FügeObservableHinzu(mKontextMenu);
        }
    }

    /// <summary>
    /// Liste für die Spesenarten: dieselbe Liste wie die der Materialarten (Bezeichnung, Ansätze intern/extern, aktiv,
    /// Ertragskonto, MWST-Schlüssel und Währung aus Auswahllisten; Kontextmenu Neu, Löschen, Drucken), über TMasterExpense.
    /// </summary>
    public class StammdatenSpesenArtenGrid : StammdatenMaterialArtenGrid
    {
        protected override System.Type Datentyp
        {
            get { return typeof(TMasterExpense); }
        }

        /// <summary>
        /// Setzt die Zelle, die zum Fehler der Spesenart gehört (Bezeichnung, Ertragskonto, Währung).
        /// </summary>
        public override void SetzeAktiveZelle(Cytanex4.Common.Exceptions.ExceptionBasis pException)
        {
            Common.Exceptions.SpesenartException lException = pException as Common.Exceptions.SpesenartException;
            if (lException == null)
            {
                return;
            }
            switch (lException.Detail)
            {
                case Common.Exceptions.SpesenartException.ExDetail.ErtragskontoFehlt:
                    SetzeAktiveZelle(nameof(TMasterExpense.TMasterAccount));
                    break;
                case Common.Exceptions.SpesenartException.ExDetail.StammwährungFehlt:
                    SetzeAktiveZelle(nameof(TMasterExpense.TMasterCurrency));
                    break;
                default:
                    SetzeAktiveZelle(StandardSpaltenKey);
                    break;
            }
        }
    }

    /// <summary>
    /// Liste für die Druckerdefinitionen (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von TPrinter).
    /// </summary>
    public class StammdatenDruckerdefinitionenGrid : EinfacheListe<TPrinter>
    {
        /// <summary>
        /// Das Kontextmenu bietet die Aktionen an, welche der Controller der Druckerdefinitionen ausführt (bearbeitet wird
        /// in der Liste).
        /// </summary>
        public override void Aktivieren(Common.Interfaces.IKontext pKontext, Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            System.Windows.Forms.ContextMenuStrip lMenu = new System.Windows.Forms.ContextMenuStrip();
            mKontextMenu = new KontextMenu(this, lMenu);
            foreach (Interfaces.ViewAktionAngefordertEventArgs.AktionWert lAktion in new[] { Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Neu,
                Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Löschen })
            {
                mKontextMenu.FügeAktionEin(lAktion, lMenu.Items.Add(lAktion.ToString()));
            }
            FügeObservableHinzu(mKontextMenu);
        }
    }

    /// <summary>
    /// Liste für die Gültigkeiten eines MWST-Schlüssels (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von TTaxKeyValidity).
    /// </summary>
    public class StammdatenMWSTGültigkeitentGrid : EinfacheListe<TTaxKeyValidity>
    {
        /// <summary>
        /// Das Kontextmenu bietet die Aktionen an, welche der Controller der Gültigkeiten ausführt.
        /// </summary>
        public override void Aktivieren(Common.Interfaces.IKontext pKontext, Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            System.Windows.Forms.ContextMenuStrip lMenu = new System.Windows.Forms.ContextMenuStrip();
            mKontextMenu = new KontextMenu(this, lMenu);
            foreach (Interfaces.ViewAktionAngefordertEventArgs.AktionWert lAktion in new[] { Interfaces.ViewAktionAngefordertEventArgs.AktionWert.NeueGültigkeit,
                Interfaces.ViewAktionAngefordertEventArgs.AktionWert.LöscheGültigkeit })
            {
                mKontextMenu.FügeAktionEin(lAktion, lMenu.Items.Add(lAktion.ToString()));
            }
        }

        /// <summary>
        /// Die Bearbeitung endet beim Speichern des Schlüssels, der die Regeln seiner Gültigkeiten selbst prüft und
        /// meldet (BcMWSTSchlüssel); die Zeile meldet eine verletzte Regel dabei nicht ein zweites Mal.
        /// </summary>
        public override void BeendeBearbeiten()
        {
            mEreignisseUnterdrücken = true;
            base.BeendeBearbeiten();
            mEreignisseUnterdrücken = false;
        }
    }

    /// <summary>
    /// Liste für die Ordner und Dokumente eines Projekts (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von TProjectDocument).
    /// </summary>
    public class ProjektOrdnerDokumenteGrid : EinfacheListe<TProjectDocument>
    {
    }

    /// <summary>
    /// Liste für die Tarifstufen einer Tätigkeit (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von Tarifstufe).
    /// </summary>
    public class ProjektExplorerTarifstufenGrid : EinfacheListe<Tarifstufe>
    {
        /// <summary>
        /// Gibt es Funktionsstufen (und damit Tarifstufen) für die Tätigkeit?
        /// </summary>
        /// <remarks>The designer sets it (false); it also counts as true as soon as the list holds pay grades.</remarks>
        public bool FunktionsstufenSindVorhanden
        {
            get { return mFunktionsstufenSindVorhanden || LiefereEinträge<Tarifstufe>().Count > 0; }
            set { mFunktionsstufenSindVorhanden = value; }
        }

        bool mFunktionsstufenSindVorhanden;
    }

    /// <summary>
    /// Liste für die Mitglieder eines Projektteams (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von TProjectTeam).
    /// </summary>
    public class ProjektTeamMitgliedGrid : EinfacheListe<TProjectTeam>
    {
    }

    /// <summary>
    /// Liste für die Schritte (der Verlauf) einer Aktivität (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von Aktivitaetsschritt).
    /// </summary>
    public class AktivitätenSchritteGrid : EinfacheListe<Aktivitaetsschritt>
    {
        float mGrundschrift;

        /// <summary>
        /// Follows the zoom of the activity's text box: the list's font is the designer size times the factor
        /// (100 = unchanged). pAuchZeilenhöhe also lets the rows grow with the text.
        /// </summary>
        public void SetzeTextzoom(int pZoomFaktorInProzent, bool pAuchZeilenhöhe)
        {
            if (Grid == null || pZoomFaktorInProzent <= 0)
            {
                return;
            }
            if (mGrundschrift <= 0)
            {
                mGrundschrift = Grid.Font.Size;
            }
            Grid.Font = new System.Drawing.Font(Grid.Font.FontFamily, mGrundschrift * pZoomFaktorInProzent / 100f, Grid.Font.Style);
            if (pAuchZeilenhöhe)
            {
                Grid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            }
        }
    }

    /// <summary>
    /// Liste für die Leistungen eines Mitarbeiters (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von ILeistung).
    /// </summary>
    public class LeistungenMitarbeiterGrid : EinfacheListe<ILeistung>
    {
        /// <summary>
        /// Das Kontextmenu bietet die Aktionen an, welche der Controller der Leistungen zulässt.
        /// </summary>
        public override void Aktivieren(Common.Interfaces.IKontext pKontext, Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            System.Windows.Forms.ContextMenuStrip lMenu = new System.Windows.Forms.ContextMenuStrip();
            mKontextMenu = new KontextMenu(this, lMenu);
            foreach (Interfaces.ViewAktionAngefordertEventArgs.AktionWert lAktion in new[] { Interfaces.ViewAktionAngefordertEventArgs.AktionWert.NeuerZeiteintrag,
                Interfaces.ViewAktionAngefordertEventArgs.AktionWert.NeuerSpeseneintrag, Interfaces.ViewAktionAngefordertEventArgs.AktionWert.NeuerMaterialeintrag,
                Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Löschen,
                Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeKunde, Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt,
                Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnung, Interfaces.ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge,
                Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Umbuchen })
            {
                mKontextMenu.FügeAktionEin(lAktion, lMenu.Items.Add(lAktion.ToString()));
            }
            FügeObservableHinzu(mKontextMenu);
        }
    }

    /// <summary>
    /// Liste für die Leistungen eines Projekts (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von ILeistung).
    /// </summary>
    public class LeistungenProjektGrid : EinfacheListe<ILeistung>
    {
    }

    /// <summary>
    /// Liste für die Treffer einer Suche (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von VMSuchresultat).
    /// </summary>
    public class SuchresultatGrid : EinfacheListe<VMSuchresultat>
    {
    }

    /// <summary>
    /// Liste für die Visierungen eines Mitarbeiters (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von VisierungMitarbeiter).
    /// </summary>
    public class VisierungenGrid : EinfacheListe<VisierungMitarbeiter>
    {
    }

    /// <summary>
    /// Liste für die Leistungen der Arbeitsübersicht (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften von ILeistung).
    /// </summary>
    public class LeistungserfassungArbeitsübersichtGrid : EinfacheListe<ILeistung>
    {
    }
}

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    /// <summary>
    /// Liste der aus einer ESR-Datei gelesenen Zahlungen (ihre Designer-Datei fehlt; Spalten sind die Eigenschaften
    /// von ESRImportViewModel).
    /// </summary>
    public class ESRImportGrid : EinfacheListe<ESRImportViewModel>
    {
        /// <summary>
        /// Das Grid der Liste (der Import-Dialog färbt seine Zeilen).
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGrid LiefereGrid()
        {
            return Grid;
        }
    }
}
