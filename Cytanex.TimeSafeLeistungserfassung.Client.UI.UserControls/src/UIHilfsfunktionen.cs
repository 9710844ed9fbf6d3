using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Hilfsfunktionen der Views: Freigeben und Sperren ganzer Bereiche, Fokus, Menutexte, Zellen, Dokumente.
    /// </summary>
    public static partial class UIHilfsfunktionen
    {
        static readonly ViewAktionAngefordertEventArgs.AktionWert[] TelefonAnrufe =
        {
            ViewAktionAngefordertEventArgs.AktionWert.RufeTelNrAn,
            ViewAktionAngefordertEventArgs.AktionWert.RufeDirektTelNrAn,
            ViewAktionAngefordertEventArgs.AktionWert.RufeHauptTelNrAn,
            ViewAktionAngefordertEventArgs.AktionWert.RufeInternTelNrAn,
            ViewAktionAngefordertEventArgs.AktionWert.RufeMobilTelNrAn,
            ViewAktionAngefordertEventArgs.AktionWert.RufePrivatTelNrAn
        };

        #region Controls

        /// <summary>
        /// Gibt die Eingabefelder im Control (mit pRekursiv auch in seinen Kindern) zur Bearbeitung frei oder sperrt
        /// sie: Textfelder werden schreibgeschützt, Grids lassen keine Änderung zu, die übrigen Eingaben werden
        /// deaktiviert. Behälter und Beschriftungen bleiben aktiv, damit der Inhalt lesbar und scrollbar bleibt.
        /// </summary>
        public static void AktivierenDeaktivieren(this Control pControl, bool pAktiv, bool pRekursiv)
        {
            foreach (Control lControl in pControl.Controls)
            {
                if (lControl is TextBoxBase lTextBox)
                {
                    lTextBox.ReadOnly = !pAktiv;
                }
                else if (lControl is UltraGrid lGrid)
                {
                    lGrid.DisplayLayout.Override.AllowUpdate = pAktiv ? DefaultableBoolean.True : DefaultableBoolean.False;
                }
                else if (lControl is ButtonBase || lControl is ListControl || lControl is DateTimePicker || lControl is NumericUpDown)
                {
                    lControl.Enabled = pAktiv;
                }
                if (pRekursiv && lControl.HasChildren && !(lControl is UltraGrid))
                {
                    AktivierenDeaktivieren(lControl, pAktiv, true);
                }
            }
        }

        /// <summary>
        /// Setzt den Fokus auf das Control, sobald es ihn annehmen kann.
        /// </summary>
        public static void FokussiereControl(this Control pControl)
        {
            if (pControl == null)
            {
                return;
            }
            if (pControl.CanFocus)
            {
                pControl.Focus();
            }
            else if (pControl.IsHandleCreated)
            {
                pControl.BeginInvoke(new Action(() => pControl.Focus()));
            }
        }

        public static void SelektiereText(Control pControl)
        {
            if (pControl is TextBoxBase lTextBox)
            {
                lTextBox.SelectAll();
            }
        }

        /// <summary>
        /// Zeigt das Control als einziges im Panel, über die ganze Fläche.
        /// </summary>
        public static void FügeControlInPanelEin(Panel pPanel, Control pControl)
        {
            pPanel.SuspendLayout();
            pPanel.Controls.Clear();
            // Ist das Panel kleiner als das Control, wird gerollt.
            pPanel.AutoScroll = true;
            pPanel.AutoScrollMinSize = pControl.Size;
            pControl.Dock = DockStyle.Fill;
            pPanel.Controls.Add(pControl);
            pPanel.ResumeLayout(true);
        }

        /// <summary>
        /// Schliesst den Dialog, auf dem das Control liegt, mit OK (Auswahl in einer Liste mit Enter).
        /// </summary>
        public static void SchliesseDialog(object pSender)
        {
            Control lControl = pSender as Control ?? (pSender as IView)?.Control;
            Form lForm = lControl?.FindForm();
            if (lForm == null)
            {
                return;
            }
            lForm.DialogResult = DialogResult.OK;
            lForm.Close();
        }

        /// <summary>
        /// Liegt das Fenster wenigstens teilweise auf einem der Bildschirme?
        /// </summary>
        public static bool IstAufEinemMonitorSichtbar(Form pFenster)
        {
            Rectangle lFenster = new Rectangle(pFenster.Location, pFenster.Size);
            return Screen.AllScreens.Any(x => x.WorkingArea.IntersectsWith(lFenster));
        }

        #endregion

        #region Menus

        /// <summary>
        /// Ergänzt den Text des Anruf-Menueintrags um die Nummer; ohne Nummer wird der Eintrag deaktiviert.
        /// </summary>
        public static void SetzeMenuItemTextMitTelNr(ToolStripItem pMenuItem, ViewAktionAngefordertEventArgs.AktionWert pAktion, string pTelefonNr)
        {
            if (pMenuItem == null)
            {
                return;
            }
            // The designer text is kept in Tag, so the number is not appended twice.
            if (!(pMenuItem.Tag is string))
            {
                pMenuItem.Tag = pMenuItem.Text;
            }
            string lText = (string)pMenuItem.Tag;
            bool lHatNummer = !string.IsNullOrWhiteSpace(pTelefonNr);
            pMenuItem.Text = lHatNummer ? lText + " (" + pTelefonNr.Trim() + ")" : lText;
            pMenuItem.Enabled = lHatNummer;
        }

        public static bool IstEinTelefonAnrufInAktionen(List<ViewAktionAngefordertEventArgs.AktionWert> pAktionen)
        {
            return pAktionen != null && pAktionen.Any(x => TelefonAnrufe.Contains(x));
        }

        #endregion

        #region Grid

        public static void MacheAlleZellenReadOnly(UltraGridRow pZeile)
        {
            foreach (UltraGridCell lZelle in pZeile.Cells)
            {
                lZelle.Activation = Activation.NoEdit;
            }
        }

        public static void SetzeSchriftfarbe(this UltraGridCell pZelle, Color pFarbe)
        {
            pZelle.Appearance.ForeColor = pFarbe;
        }

        /// <summary>
        /// Eine ValueList mit den Einträgen als Werten und ihrem Text als Anzeige.
        /// </summary>
        public static ValueList ErzeugeValueListe(IEnumerable pEinträge)
        {
            ValueList lListe = new ValueList();
            foreach (object lEintrag in pEinträge)
            {
                lListe.ValueListItems.Add(lEintrag, lEintrag.ToString());
            }
            return lListe;
        }

        #endregion

        #region Zeitangaben

        /// <summary>
        /// Eine Zeitangabe ist vollständig, wenn sie pAnzahlTeile durch ':' getrennte, nicht leere Teile hat.
        /// </summary>
        public static bool IstZeitangabeVollständig(string pZeitangabe, int pAnzahlTeile)
        {
            if (string.IsNullOrWhiteSpace(pZeitangabe))
            {
                return false;
            }
            string[] lTeile = pZeitangabe.Split(':');
            return lTeile.Length == pAnzahlTeile && lTeile.All(x => x.Trim().Length > 0);
        }

        public static bool ZeitangabeEnthältNurGültigeZeichen(string pZeitangabe)
        {
            return pZeitangabe != null && pZeitangabe.All(x => char.IsDigit(x) || x == ':' || x == ' ');
        }

        #endregion

        #region Dokumente

        /// <summary>
        /// Zeigt das Dokument im Programm, das seinem Dateityp zugeordnet ist.
        /// </summary>
        public static void ZeigeDokumentAn(IView pBesitzer, Dokument pDokument)
        {
            if (pDokument == null)
            {
                return;
            }
            BcDokument.ZeigeAn(pDokument);
        }

        /// <summary>
        /// Hängt die aus dem Explorer gezogenen Dateien dem Aktivitätsschritt als Dokumente an.
        /// </summary>
        public static bool FügeDokumenteAusFileDropHinzu(IKontext pKontext, IView pQuelle, TTask pAktivität, Aktivitaetsschritt pAktivitätsschritt, IDataObject pDaten)
        {
            string[] lDateien = pDaten.GetData(DataFormats.FileDrop) as string[];
            if (lDateien == null || lDateien.Length == 0)
            {
                return false;
            }
            foreach (string lDatei in lDateien.Where(File.Exists))
            {
                BcDokument.Erzeuge(pKontext, pAktivitätsschritt, pAktivität, lDatei, LiefereDokumentArt(lDatei), DokumentKomprimierung.Option.ZIP);
            }
            return true;
        }

        /// <summary>
        /// Hängt die aus Outlook gezogenen Elemente (Dateiinhalte des FileGroupDescriptor) als Dokumente an.
        /// </summary>
        public static bool FügeDokumenteAusFileGroupDescriptorHinzu(IKontext pKontext, IView pQuelle, TTask pAktivität, Aktivitaetsschritt pAktivitätsschritt, IDataObject pDaten)
        {
            bool lAngefügt = false;
            foreach (var lDatei in LiefereDateienAusFileGroupDescriptor(pDaten))
            {
                BcDokument.Erzeuge(pKontext, pAktivitätsschritt, pAktivität, lDatei.Value, lDatei.Key, LiefereDokumentArt(lDatei.Key), DokumentKomprimierung.Option.ZIP);
                lAngefügt = true;
            }
            return lAngefügt;
        }

        /// <summary>
        /// Verknüpft die aus dem Explorer gezogenen Dateien mit dem Projekt.
        /// </summary>
        public static bool FügeVerknüpfungenAusFileDropHinzu(IKontext pKontext, IView pQuelle, TProject pProjekt, IDataObject pDaten)
        {
            string[] lDateien = pDaten.GetData(DataFormats.FileDrop) as string[];
            if (lDateien == null || lDateien.Length == 0)
            {
                return false;
            }
            foreach (string lDatei in lDateien)
            {
                BcProjektOrdnerDokument.Erzeuge(pKontext, lDatei, pProjekt, File.Exists(lDatei));
            }
            return true;
        }

        /// <summary>
        /// Aus Outlook gezogene Elemente werden als Dateien ins Temp-Verzeichnis geschrieben und verknüpft.
        /// </summary>
        public static bool FügeVerknüpfungenAusFileGroupDescriptorHinzu(IKontext pKontext, IView pQuelle, TProject pProjekt, IDataObject pDaten)
        {
            bool lAngefügt = false;
            foreach (var lDatei in LiefereDateienAusFileGroupDescriptor(pDaten))
            {
                string lPfad = Path.Combine(Path.GetTempPath(), lDatei.Key);
                File.WriteAllBytes(lPfad, lDatei.Value.ToArray());
                BcProjektOrdnerDokument.Erzeuge(pKontext, lPfad, pProjekt, true);
                lAngefügt = true;
            }
            return lAngefügt;
        }

        /// <summary>
        /// Liest Namen und Inhalte der Dateien eines FileGroupDescriptor-Drops (Outlook).
        /// </summary>
        static IEnumerable<KeyValuePair<string, MemoryStream>> LiefereDateienAusFileGroupDescriptor(IDataObject pDaten)
        {
            OutlookDataObject lOutlookDaten = new OutlookDataObject(pDaten);
            string[] lNamen = (string[])lOutlookDaten.GetData("FileGroupDescriptorW");
            MemoryStream[] lInhalte = (MemoryStream[])lOutlookDaten.GetData("FileContents");
            if (lNamen == null || lInhalte == null)
            {
                yield break;
            }
            for (int i = 0; i < lNamen.Length && i < lInhalte.Length; i++)
            {
                yield return new KeyValuePair<string, MemoryStream>(lNamen[i], lInhalte[i]);
            }
        }

        static DokumentArt.Option LiefereDokumentArt(string pDateiname)
        {
            switch (Path.GetExtension(pDateiname).ToLowerInvariant())
            {
                case ".pdf":
                    return DokumentArt.Option.Pdf;
                case ".msg":
                    return DokumentArt.Option.Outlook;
                default:
                    return DokumentArt.Option.Unbekannt;
            }
        }

        #endregion
    }
}
