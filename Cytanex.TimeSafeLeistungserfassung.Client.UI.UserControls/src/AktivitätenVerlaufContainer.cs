/*
 * Shows, for one selected activity, a scrollable list of its linked activities, with the selected
 * one highlighted and its steps listed right below it, plus counts of open tasks for contact and
 * project. SetzeDatenquelle reads the first data item; with no activity it clears the view at
 * once, otherwise it starts a worker thread whose only job is to send ErzeugeControls back to the
 * UI thread through a captured SynchronizationContext. ErzeugeControls loads data through a new
 * context, removes the old elements and stacks new ones top to bottom by a running y position.
 * Every element routes its actions to one handler, which opens a step's document or the activity's
 * detail view. mVerlaufElemente holds the current elements and is emptied by EntferneAlleElemente
 * before each rebuild and on deactivation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Hosts the history elements in mUltraPanelContainer and the open-task counts in
    /// mUltraLabelOffeneAufgaben.
    /// </summary>
    public class AktivitätenVerlaufContainer : BasisControl
    {
        #region ErzeugeControlsAsyncParameter

        /// <summary>
        /// Thread.Start passes only one object, so this bundles what the worker needs: data to open
        /// a new context, the UI thread's SynchronizationContext and the activity ID.
        /// </summary>
        public class ErzeugeControlsAsyncParameter
        {
            public ErzeugeControlsAsyncParameter(IKontextParameter pKontextParameter,
                                                 SynchronizationContext pUIKontext, int pAktivitätID)
            {
                KontextParameter = pKontextParameter;
                UIKontext = pUIKontext;
                AktivitätID = pAktivitätID;
            }

            public IKontextParameter KontextParameter { get; private set; }
            public SynchronizationContext UIKontext { get; private set; }
            public int AktivitätID { get; private set; }
        }

        #endregion

        #region Var

        private IGuiController mGuiController;
        /// <summary>
        /// ID of the activity last requested for display; 0 means none, so the next real selection
        /// is always built.
        /// </summary>
        private int mAktuelleAktivtätID;
        /// <summary>
        /// Worker of the latest build; while it is alive, SetzeDatenquelle ignores new selections.
        /// </summary>
        private Thread mThreadErzeugeControls;
        /// <summary>
        /// Elements currently placed in the panel, in display order, including step elements.
        /// </summary>
        private readonly List<AktivitätenVerlaufElement> mVerlaufElemente = new List<AktivitätenVerlaufElement>();

        #endregion

        #region Construction and Destruction

        public AktivitätenVerlaufContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before an element requests the Eigenschaften action, because the handler
        /// calls it without a check.
        /// </summary>
        public void SetzeGuiController(IGuiController pGuiController)
        {
            mGuiController = pGuiController;
        }

        #endregion

        #region ErzeugeControls

        /// <summary>
        /// Always works on index 0 until the list is empty, so the list is never enumerated while
        /// it changes. Unsubscribing before Dispose keeps disposed elements from routing actions
        /// here; the panel is cleared afterwards.
        /// </summary>
        private void EntferneAlleElemente()
        {
            while (mVerlaufElemente.Count > 0)
            {
                mVerlaufElemente[0].DeAktivieren();
                mVerlaufElemente[0].FordertAktionAn -= lVerlaufElement_FordertAktionAn;
                mVerlaufElemente[0].Dispose();
                mVerlaufElemente.Remove(mVerlaufElemente[0]);
            }

            mUltraPanelContainer.ClientArea.Controls.Clear();
        }

        #region ErzeugeControlsAsync

        /// <summary>
        /// Runs on the worker thread. Send blocks until ErzeugeControls has finished on the UI
        /// thread, so the thread stays alive for the whole build, which the IsAlive check in
        /// SetzeDatenquelle relies on; any exception ends the thread quietly.
        /// </summary>
        public void ErzeugeControlsAsync(object pData)
        {
            ErzeugeControlsAsyncParameter lParameter = (ErzeugeControlsAsyncParameter) pData;

            try
            {
                lParameter.UIKontext.Send(o => ErzeugeControls(
                    lParameter.KontextParameter,
                    lParameter.AktivitätID
                                          ), null);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region ErzeugeControls

        /// <summary>
        /// Touches controls, so it must run on the UI thread. The panel is hidden and layout
        /// suspended while elements are removed and added, so it is not redrawn per element.
        /// </summary>
        public void ErzeugeControls(IKontextParameter pKontextDaten, int pAktivitätID)
        {
            using (IKontext lKontext = KontextFactory.Neu(pKontextDaten))
            {
                // May return null; then the list stays empty and only zero counts are shown.
                TTask lAktivität = BcAktivität.Liefere(lKontext, pAktivitätID);

                SuspendLayout();

                mUltraPanelContainer.Visible = false;

                EntferneAlleElemente();

                #region Einstellungen

                int lLinkerRand = 5;

                // Example: a control 300 wide gives 300 - 2 * 5 - 1 = 289.
                int lBreite = Width - 2 * lLinkerRand - 1;
                int lObererRand = 5;
                int lPosition = lObererRand;
                int lIDPositionAktivität = 0;

                #endregion

                #region Titel

                mLabelTitel.Text = " " + Strings.WeitereAktivitäten;

                // The 10 in the tooltip matches the value passed to LiefereVerknüpfungen below.
                toolTip1.SetToolTip(mLabelTitel, string.Format(Strings.WeitereAktivitätenErklärung, 10));

                #endregion

                #region Aktitvätenliste

                bool lWeitereAnzeigbarVorhanden = false;
                int lAnzahlOffeneAufgabenKontakt = 0;
                int lAnzahlOffeneAufgabenProjekt = 0;

                List<VMAktivität> lAktivitäten = new List<VMAktivität>();

                if (lAktivität != null)
                {
                    // Passes 10 as the limit; the out values report whether more linked activities
                    // exist and the two open-task counts.
                    lAktivitäten = BcAktivität.LiefereVerknüpfungen(
                        lKontext,
                        lAktivität,
                        10,
                        out lWeitereAnzeigbarVorhanden,
                        out lAnzahlOffeneAufgabenKontakt,
                        out lAnzahlOffeneAufgabenProjekt);
                }

                mUltraLabelOffeneAufgaben.Text =
                    $"{lAnzahlOffeneAufgabenKontakt} offene Aufgaben (Organisation/Kontakt){Environment.NewLine}{lAnzahlOffeneAufgabenProjekt} offene Aufgaben (Projekt)";
                #endregion

                #region Aktivitäten anzeigen

                // Used for step elements in place of lLinkerRand and lBreite, each shifted by 15;
                // with lBreite 289 they become 20 and 274.
                int lParentBegrenzungRechts = lLinkerRand + 15;
                int lParentBegrenzungLinks = lBreite - 15;

                mVerlaufElemente.Clear();
                // Makes sure only the first linked activity matching the selected ID is
                // highlighted and expanded.
                bool lIDPositionAktualisieren = true;

                foreach (VMAktivität lAktivitätsMetaDaten in lAktivitäten)
                {
                    TTask lTemp = lAktivitätsMetaDaten.LiefereAktivität();

                    // Erstellen der Anzeige
                    AktivitätenVerlaufElement lElement = AktivitätenVerlaufElement.Erzeuge(
                        null,
                        lTemp,
                        lPosition,
                        lLinkerRand,
                        lBreite);

                    mVerlaufElemente.Add(lElement);

                    lElement._VerlaufSymbolSichtbar = false;

                    lElement.Mauszeiger = Cursors.Hand;

                    lElement._RahmenStil = UIElementBorderStyle.RoundedSystem;

                    lElement.FordertAktionAn += lVerlaufElement_FordertAktionAn;

                    // The selected activity's sorted steps are inserted directly below it, each
                    // Height + 2 below the previous element. lElement then points to the last
                    // step, so the 10 px gap after this block is measured from that step.
                    if (lIDPositionAktualisieren && (lTemp.ID == lAktivität.ID))
                    {
                        lElement._Hintergrundfarbe = Konstanten.AppStyleFilterHooverBackColor;

                        // Kept to scroll the selected activity into view afterwards.
                        lIDPositionAktivität = lPosition;
                        lIDPositionAktualisieren = false;

                        var lAktivitätsschritte = BcAktivitätsschritt.Sortiere(lTemp.Aktivitätsschritte.ToList());

                        foreach (var lAktivitätsschritt in lAktivitätsschritte)
                        {
                            lPosition += lElement.Height + 2;

                            // Erstellen der Anzeige
                            lElement = AktivitätenVerlaufElement.Erzeuge(
                                null,
                                lAktivitätsschritt,
                                lPosition,
                                lParentBegrenzungRechts,
                                lParentBegrenzungLinks);

                            mVerlaufElemente.Add(lElement);

                            lElement._VerlaufSymbolSichtbar = true;

                            lElement.Mauszeiger = Cursors.Hand;

                            lElement.FordertAktionAn += lVerlaufElement_FordertAktionAn;

                            lElement._RahmenStil = UIElementBorderStyle.Rounded1;

                            lElement._Hintergrundfarbe = Konstanten.AppStyleFilterHooverBackColor;
                        }
                    }

                    // Example: an element 40 high at position 5 puts the next one at 55.
                    lPosition = lPosition + lElement.Height + 10;
                }
                
                // The extra box only appears when LiefereVerknüpfungen reports more activities
                // than were listed.
                mUltraGroupBoxWeitereDaten.Visible = lWeitereAnzeigbarVorhanden;

                #endregion

                // Elements are added in one call after all positions are known; the right anchor
                // then lets each stretch with the panel width.
                mUltraPanelContainer.ClientArea.Controls.AddRange(mVerlaufElemente.ToArray());

                foreach (Control lControl in mVerlaufElemente)
                {
                    lControl.Anchor = lControl.Anchor | AnchorStyles.Right;
                    lControl.ResumeLayout(false);
                }

                // Scrolls only when the selected activity is not at the top margin of 5, to 2 px
                // above it: position 105 gives scroll value 103. A value outside the scroll range
                // can throw, and it is caught so the panel is still shown and layout resumed.
                if (lIDPositionAktivität > lObererRand)
                {
                    try
                    {
                        mUltraPanelContainer.VerticalScrollProperties.Value = (lIDPositionAktivität - 2);
                    }
                    catch
                    {
                    }
                }

                mUltraPanelContainer.Visible = true;
                ResumeLayout();
            }
        }

        #endregion

        #region ISicht

        /// <summary>
        /// Only pDaten[0] is read; if it is not a TTask the call counts as no selection.
        /// </summary>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            int? lIDAktivität = null;

            if (pDaten.Count > 0)
            {
                TTask lAktivität = pDaten[0] as TTask;
                if (lAktivität != null)
                    lIDAktivität = lAktivität.ID;
            }

            // No activity: the view is cleared synchronously, without a worker, and the ID reset
            // to 0.
            if (lIDAktivität == null)
            {
                SuspendLayout();

                mUltraPanelContainer.Visible = false;

                EntferneAlleElemente();

                mAktuelleAktivtätID = 0;

                mUltraLabelOffeneAufgaben.Text = $"{0} offene Aufgaben (Kontakt){Environment.NewLine}{0} offene Aufgaben (Projekt)";

                mUltraGroupBoxWeitereDaten.Visible = false;

                mUltraPanelContainer.Visible = true;
                ResumeLayout();

                return;
            }

            // The same activity is not rebuilt. mAktuelleAktivtätID is set after the thread
            // check, so a selection that is skipped because a build is running is not recorded
            // as current and is retried when the same ID arrives again.
            if (mAktuelleAktivtätID == lIDAktivität)
                return;

            try
            {
                // A running build makes this call return without recording the ID; a finished
                // thread is dropped so a new one can start.
                if (mThreadErzeugeControls != null)
                {
                    if (mThreadErzeugeControls.IsAlive)
                        return;

                    mThreadErzeugeControls = null;
                }
            }
            catch (Exception)
            {
                return;
            }

            mAktuelleAktivtätID = lIDAktivität.Value;

            // Must be read here on the UI thread, since the worker uses it to send the build back.
            SynchronizationContext lSyncContext = SynchronizationContext.Current;

            // The worker runs with the UI culture of the logged-in user's language.
            var lCultur = new KulturAdapter(mKontext.AngemeldeterBenutzer.KulturSprache).KulturInformation;

            mThreadErzeugeControls = new Thread(ErzeugeControlsAsync);
            mThreadErzeugeControls.CurrentUICulture = lCultur;

            mThreadErzeugeControls.Name = "TimeSafe Leistungserfassung Aktivitäts-Verlauf";

            var lParameter = new ErzeugeControlsAsyncParameter(
                WinUI.KontextDaten,
                lSyncContext,
                lIDAktivität.Value);

            mThreadErzeugeControls.Start(lParameter);
        }

        /// <summary>
        /// Elements are removed and unsubscribed before the base class deactivates.
        /// </summary>
        public override void DeAktivieren()
        {
            EntferneAlleElemente();

            base.DeAktivieren();
        }

        #endregion

        /// <summary>
        /// Single handler for every element in the list. Shows a wait cursor and ends at once when
        /// the source has no selected data object.
        /// </summary>
        private void lVerlaufElement_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            Cursor = Cursors.WaitCursor;

            IDatenObjekt lIDatenObjekt = pQuelle.LiefereSelektiertenEintrag<IDatenObjekt>();

            if (lIDatenObjekt == null)
            {
                Cursor = Cursors.Default;
                return;
            }

            // For a document the step is reloaded by GuidID unless the store reports it as new, so
            // a step deleted or stripped of its document meanwhile leads to an info message and a
            // refresh of that entry instead of opening it.
            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ZeigeDokument)
            {
                Aktivitaetsschritt lAktivitätsschritt = lIDatenObjekt as Aktivitaetsschritt;

                try
                {
                    // Wir haben es hier immer mit neu geladenen Objekten zu tun. 
                    // Wurde ein Objekt geändert, wird dies also in der "AktivitätenSicht" widerspiegelt.
                    // Bei keinem der geladenem Objekte handelt es sich um ein neues Objekt. 
                    // Aus diesem Grund, würde es reichen, wenn es hierfür nur den großen Update-Fall geben würde.
                    // Die Abfrage nach IstNeu() ist demnach eigentlich nicht notwendig.
                    // Allerdings sind hier keine neue Objekte enthalten, aus diesem Grund bringt der Update-Fall hier nichts.
                    // Die Abfrage nach "IstNeu()" bleibt damit aktuell erhalten (siehe auch Meldung.25544).

                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    {
                        if (!mKontext.Speicher.IstNeu(lAktivitätsschritt))
                        {
                            lAktivitätsschritt = BcAktivitätsschritt.Liefere(lKontext, lAktivitätsschritt.GuidID);
                        }

                        if ((lAktivitätsschritt == null) || (lAktivitätsschritt.Dokument == null))
                        {
                            Meldungen.ZeigeInfoMeldung(pQuelle, Strings.ExObjektInZwischenzeitGelöscht);
                            pQuelle.AktualisiereEintrag(lIDatenObjekt);
                        }
                        else
                        {
                            UIHilfsfunktionen.ZeigeDokumentAn(
                                pQuelle,
                                lAktivitätsschritt.Dokument);
                        }
                    }
                }
                catch(Exception)
                {
                    // The exception goes on to the caller; finally still restores the cursor.
                    throw;
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }

            // A TTask opens its own detail view; any other object is treated as a step, and its
            // activity is opened.
            if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften)
            {
                TTask lAktivität = lIDatenObjekt as TTask;

                if(lAktivität == null)
                    lAktivität = ((Aktivitaetsschritt)lIDatenObjekt).Aktivität;

                mGuiController.ZeigeDetail(lAktivität, this, true, false);
            }

            // Reached after either action, or when the action matches neither.
            Cursor = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// Disposes the designer components; the base class handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Builds the layout: the scroll panel for elements, a group box with the title label and
        /// the open-task label, and a box with mLabelTitel, whose tooltip ErzeugeControls replaces.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AktivitätenVerlaufContainer));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();

            this.mUltraPanelContainer = new Infragistics.Win.Misc.UltraPanel();
            this.mUltraLabelTitel = new Infragistics.Win.Misc.UltraLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mLabelTitel = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraLabelOffeneAufgaben = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraGroupBoxWeitereDaten = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraGroupBoxKontext = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxWeitereDaten)).BeginInit();
            this.mUltraGroupBoxWeitereDaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxKontext)).BeginInit();
            this.mUltraGroupBoxKontext.SuspendLayout();
            this.SuspendLayout();
            // 
            // mUltraPanelContainer
            // 
            this.mUltraPanelContainer.AutoScroll = true;
            this.mUltraPanelContainer.BorderStyle = Infragistics.Win.UIElementBorderStyle.SolidAlphaBlend;
            resources.ApplyResources(this.mUltraPanelContainer, "mUltraPanelContainer");
            this.mUltraPanelContainer.Name = "mUltraPanelContainer";
            // 
            // mUltraLabelTitel
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance1, "appearance1");
            this.mUltraLabelTitel.Appearance = appearance1;
            resources.ApplyResources(this.mUltraLabelTitel, "mUltraLabelTitel");
            this.mUltraLabelTitel.Name = "mUltraLabelTitel";
            this.toolTip1.SetToolTip(this.mUltraLabelTitel, resources.GetString("mUltraLabelTitel.ToolTip"));
            // 
            // mLabelTitel
            // 
            appearance2.BackColor = System.Drawing.Color.YellowGreen;
            appearance2.BackColor2 = System.Drawing.Color.YellowGreen;
            appearance2.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_blau_16;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            resources.ApplyResources(appearance2, "appearance2");
            this.mLabelTitel.Appearance = appearance2;
            this.mLabelTitel.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.mLabelTitel.ImageSize = new System.Drawing.Size(13, 13);
            this.mLabelTitel.Name = "mLabelTitel";
            this.toolTip1.SetToolTip(this.mLabelTitel, resources.GetString("mLabelTitel.ToolTip"));
            this.mLabelTitel.UseAppStyling = false;
            // 
            // mUltraLabelOffeneAufgaben
            // 
            appearance4.BackColor = System.Drawing.Color.YellowGreen;
            appearance4.BackColor2 = System.Drawing.Color.YellowGreen;
            appearance4.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance4.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
            appearance4.ForeColor = System.Drawing.Color.Gray;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            resources.ApplyResources(appearance4, "appearance3");
            this.mUltraLabelOffeneAufgaben.Appearance = appearance4;
            this.mUltraLabelOffeneAufgaben.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mUltraLabelOffeneAufgaben.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mUltraLabelOffeneAufgaben, "mUltraLabelOffeneAufgaben");
            this.mUltraLabelOffeneAufgaben.ImageSize = new System.Drawing.Size(13, 13);
            this.mUltraLabelOffeneAufgaben.Name = "mUltraLabelOffeneAufgaben";
            this.mUltraLabelOffeneAufgaben.UseAppStyling = false;
            // 
            // mUltraGroupBoxWeitereDaten
            // 
            appearance10.BackColor = System.Drawing.Color.YellowGreen;
            appearance10.BackColor2 = System.Drawing.Color.YellowGreen;
            appearance10.BorderColor = System.Drawing.Color.Black;
            appearance10.BorderColor2 = System.Drawing.Color.Black;
            this.mUltraGroupBoxWeitereDaten.Appearance = appearance10;
            this.mUltraGroupBoxWeitereDaten.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded1;
            this.mUltraGroupBoxWeitereDaten.ContentPadding.Left = 6;
            this.mUltraGroupBoxWeitereDaten.Controls.Add(this.mLabelTitel);
            resources.ApplyResources(this.mUltraGroupBoxWeitereDaten, "mUltraGroupBoxWeitereDaten");
            this.mUltraGroupBoxWeitereDaten.Name = "mUltraGroupBoxWeitereDaten";
            this.mUltraGroupBoxWeitereDaten.UseAppStyling = false;
            // 
            // mUltraGroupBoxKontext
            // 
            appearance3.BackColor = System.Drawing.Color.YellowGreen;
            appearance3.BackColor2 = System.Drawing.Color.YellowGreen;
            appearance3.BorderColor = System.Drawing.Color.Black;
            appearance3.BorderColor2 = System.Drawing.Color.Black;
            this.mUltraGroupBoxKontext.Appearance = appearance3;
            this.mUltraGroupBoxKontext.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded1;
            this.mUltraGroupBoxKontext.ContentPadding.Left = 6;
            this.mUltraGroupBoxKontext.Controls.Add(this.mUltraLabelOffeneAufgaben);
            this.mUltraGroupBoxKontext.Controls.Add(this.mUltraLabelTitel);
            resources.ApplyResources(this.mUltraGroupBoxKontext, "mUltraGroupBoxKontext");
            this.mUltraGroupBoxKontext.Name = "mUltraGroupBoxKontext";
            this.mUltraGroupBoxKontext.UseAppStyling = false;
            // 
            // AktivitätenVerlaufContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraPanelContainer);
            this.Controls.Add(this.mUltraGroupBoxKontext);
            this.Controls.Add(this.mUltraGroupBoxWeitereDaten);
            this.Name = "AktivitätenVerlaufContainer";
            this.mUltraPanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxWeitereDaten)).EndInit();
            this.mUltraGroupBoxWeitereDaten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxKontext)).EndInit();
            this.mUltraGroupBoxKontext.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Scroll panel whose ClientArea receives the history elements.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel mUltraPanelContainer;
        private Infragistics.Win.Misc.UltraLabel mUltraLabelTitel;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxWeitereDaten;
        private Infragistics.Win.Misc.UltraLabel mLabelTitel;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxKontext;
        private Infragistics.Win.Misc.UltraLabel mUltraLabelOffeneAufgaben;

        #endregion
    }
}
