/*
 * Shows a project tree in a modal dialog so the user can pick one element, such as a target for
 * rebooking or a node within a project. The caller first calls Aktivieren, which sets the embedded
 * ProjektselektionMitBaum's display flags and filter criteria for the chosen Verwendung and then
 * activates it. After that, selection changes and double-clicks reported through
 * ViewHatAktionAngefordert decide whether OK is enabled or the dialog closes at once. When the
 * dialog is shown, it preselects or expands entries. The caller reads the result through
 * LiefereSelektiertenEintrag, and DeAktivieren releases the tree and the registered observables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
   public class ProjektElementSelektionsDialog : BasisDialog
   {
        #region Aufzählungen

        /// <summary>
        /// Selects how the dialog behaves. There is no member for 0, so on a fresh dialog
        /// mVerwendung matches no case until Aktivieren has stored a real value.
        /// </summary>
        public enum Verwendung
        {
            Umbuchen = 1,
            SelektionSuche = 2,
            NeuerZeiteintragZuAktivität = 3,
            SelektionArbeitsübersicht = 4,
            SelektionInProjekt = 5,
        }

        #endregion

        #region Mitglieder
        /// <summary>
        /// Kept from Aktivieren so selection and double-click checks can test whether a booking of
        /// this kind is possible on the chosen entry.
        /// </summary>
        private Leistungsart mLeistungsart;
        private Verwendung mVerwendung;
        /// <summary>
        /// Element to select in the Shown handler; only filled for Umbuchen, from the Projekt or
        /// Kunde filter criterion.
        /// </summary>
        private IDatenObjekt mSelektiereObjektBeimAnzeigen;
        /// <summary>
        /// Read only in the Shown handler for NeuerZeiteintragZuAktivität; the tree is expanded
        /// there only when this is true.
        /// </summary>
        private bool mExpandiereBaum;
        #endregion

        #region Öffentliche Methoden

        public ProjektElementSelektionsDialog()
        {
            InitializeComponent();
        }

        public void Aktivieren(IKontext pKontext, Verwendung pVerwendung, Leistungsart pLeistungsart)
        {
            Aktivieren(pKontext, pVerwendung, pLeistungsart, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// The order matters: the tree's flags and filters are set first, then the tree is
        /// activated with them, and only afterwards are the title, the hint text and mVerwendung
        /// set.
        /// </summary>
        public void Aktivieren(IKontext pKontext, Verwendung pVerwendung, Leistungsart pLeistungsart, Filterkriterien pFilterkriterien)
        {
            base.Aktivieren(pKontext, null);

            // Registers the tree so its view actions reach this dialog; DeAktivieren clears this
            // list again.
            FügeObservableHinzu(mProjektselektionMitBaum);

            mLeistungsart = pLeistungsart;

            // Tätigkeiten are only listed for Zeit; for Spesen or Material the tree stops above
            // them.
            mProjektselektionMitBaum._ZeigeTätigkeiten = (pLeistungsart == Leistungsart.Zeit);
            mProjektselektionMitBaum._ZeigeFerienTätigkeiten = true;
            mProjektselektionMitBaum._ZeigeAktivitäten = false;
            mProjektselektionMitBaum._ZeigeVerknüpfteOrdnerUndDokumente = false;
            // Inactive elements are shown for the three pure selection modes but hidden for
            // Umbuchen and NeuerZeiteintragZuAktivität, where a booking must be possible.
            mProjektselektionMitBaum._ZeigeInaktiveElemente = ((pVerwendung == Verwendung.SelektionArbeitsübersicht) || (pVerwendung == Verwendung.SelektionSuche)  ||  (pVerwendung == Verwendung.SelektionInProjekt));

            // _FülleImmerAbBeimAktivieren is only ever set to true in this method, by this block
            // and those for Umbuchen, Suche and Arbeitsübersicht; SelektionInProjekt keeps
            // whatever value the tree already had, which on a fresh dialog is the designer's
            // false.
            if (pVerwendung == Verwendung.NeuerZeiteintragZuAktivität)
            {
                mProjektselektionMitBaum._FülleImmerAbBeimAktivieren = true;
            }

            mProjektselektionMitBaum._NichtExpandieren = true;

            // For Umbuchen the passed criteria do not filter the tree; they are only used further
            // down to find the entry to preselect.
            if (pVerwendung == Verwendung.Umbuchen)
            {
                mProjektselektionMitBaum._FülleImmerAbBeimAktivieren = true;
            }
            else
            {
                foreach (KeyValuePair<FilterkriteriumArt, Filterkriterium> lKriterium in pFilterkriterien)
                {
                    mProjektselektionMitBaum.FilterView.SetzeFilterkriterium(lKriterium.Key, lKriterium.Value);
                }
            }

            if ((pVerwendung == Verwendung.SelektionArbeitsübersicht) || (pVerwendung == Verwendung.SelektionSuche))
            {
                mProjektselektionMitBaum._FülleImmerAbBeimAktivieren = true;
            }

            if (pVerwendung == Verwendung.SelektionArbeitsübersicht)
            {
                // Arbeitsübersicht overrides any BaumknotenArt and Leistungen criteria passed in,
                // because these calls come after the loop above.
                mProjektselektionMitBaum.FilterView.SetzeFilterkriterium(FilterkriteriumArt.BaumknotenArt, new Filterkriterium(7));
                mProjektselektionMitBaum.FilterView.SetzeFilterkriterium(FilterkriteriumArt.ZeigeLeistungenDesOriginales, new Filterkriterium(false));
                mProjektselektionMitBaum.FilterView.SetzeFilterkriterium(FilterkriteriumArt.ZeigeLeistungenDesNichtOriginalesNichtWeiterverrechnet, new Filterkriterium(true));
            }

            if (pVerwendung == Verwendung.SelektionInProjekt)
            {
                // In a project, any node kind filter from the caller is removed so that every node
                // kind stays visible.
                mProjektselektionMitBaum.FilterView.EntferneFilterkriterium(FilterkriteriumArt.BaumknotenArt);
                mProjektselektionMitBaum.FilterView.SetzeFilterkriterium(FilterkriteriumArt.ZeigeLeistungenDesOriginales, new Filterkriterium(false));
            }

            // Passing this dialog as the receiver lets the tree report selection and double-click
            // actions to ViewHatAktionAngefordert.
            mProjektselektionMitBaum.Aktivieren(mKontext,this);

            Text = LiefereFormTitel(pVerwendung);
            mUltraLabelBemerkung.Text = LiefereBemerkungen(pVerwendung, pLeistungsart);

            if (pVerwendung == Verwendung.SelektionInProjekt)
            {
                // Set after the tree is activated, so this overrides the designer default only for
                // this mode.
                mProjektselektionMitBaum._ErlaubeSuche = false;
            }


            // Until this assignment, ViewHatAktionAngefordert still switches on the previous
            // value.
            mVerwendung = pVerwendung;

            if (pVerwendung == Verwendung.Umbuchen)
            {
                // Projekt takes precedence over Kunde: with both criteria present, the project is
                // loaded by the number in its criterion and preselected.
                if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Projekt))
                {
                    Int32 lProjektId = pFilterkriterien[FilterkriteriumArt.Projekt].Zahl;
                    mSelektiereObjektBeimAnzeigen = BcProjekt.Liefere(pKontext, lProjektId);
                }
                else if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Kunde))
                {
                    mSelektiereObjektBeimAnzeigen = pFilterkriterien[FilterkriteriumArt.Kunde].Kunde;
                }
            }
        }

        /// <summary>
        /// Only Umbuchen has its own title; every other known mode shares SelektionTitel, and an
        /// unknown value gives an empty title.
        /// </summary>
        private static string LiefereFormTitel(ProjektElementSelektionsDialog.Verwendung pVerwendung)
        {
            switch (pVerwendung)
            {
                case ProjektElementSelektionsDialog.Verwendung.Umbuchen:
                    return Strings.UmbuchenTitel;

                case Verwendung.SelektionInProjekt:
                    return Strings.SelektionTitel;

                case Verwendung.SelektionArbeitsübersicht:
                case Verwendung.SelektionSuche:
                    return Strings.SelektionTitel;

                case Verwendung.NeuerZeiteintragZuAktivität:
                    return Strings.SelektionTitel;

                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Picks the hint text from both mode and Leistungsart. Umbuchen, Suche and
        /// Arbeitsübersicht throw NotSupportedException for a Leistungsart other than Zeit, Spesen
        /// or Material, while SelektionInProjekt returns an empty text in that case.
        /// </summary>
        private static String LiefereBemerkungen(ProjektElementSelektionsDialog.Verwendung pVerwendung, Leistungsart pLeistungsart)
        {
            switch (pVerwendung)
            {
                case ProjektElementSelektionsDialog.Verwendung.Umbuchen:
                  
                    switch (pLeistungsart)
                    {
                        case Leistungsart.Zeit:
                            return Strings.UmbuchenHinweisZeit;

                        case Leistungsart.Spesen:
                            return Strings.UmbuchenHinweisSpesen;

                        case Leistungsart.Material:
                            return Strings.UmbuchenHinweisMaterial;

                        default:
                            throw new NotSupportedException($"Die Leistungsart {pLeistungsart} kann nicht umgebucht werden!");
                    }
                
                case Verwendung.SelektionInProjekt:
                    switch (pLeistungsart)
                    {
                        case Leistungsart.Zeit:
                            return Strings.ProjektSelektionHinweisZeit;

                        case Leistungsart.Spesen:
                        case Leistungsart.Material:
                            return Strings.ProjektSelektionHinweisSpesenMaterial;

                        default:
                            return String.Empty;
                    }                    

                case Verwendung.SelektionSuche:
                case Verwendung.SelektionArbeitsübersicht:

                    switch (pLeistungsart)
                    {
                        case Leistungsart.Zeit:
                            return Strings.SelektionHinweisTätigkeit;

                        case Leistungsart.Spesen:
                        case Leistungsart.Material:
                            return Strings.SelektionHinweisProjektGruppe;
                       
                        default:
                            throw new NotSupportedException($"Die Leistungsart {pLeistungsart} kann nicht selektiert werden!");
                    }

                case Verwendung.NeuerZeiteintragZuAktivität:
                    return Strings.SelektionBuchungHinweisTätigkeit;

                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Deactivates the base first, then the tree, and finally forgets the observables added in
        /// Aktivieren. The tree is also deactivated by the FormClosed handler.
        /// </summary>
        public override void DeAktivieren()
        {
            base.DeAktivieren();

            mProjektselektionMitBaum.DeAktivieren();            
            mObservables.Clear();
        }

        #endregion

        #region Überschriebene Methoden        

        /// <summary>
        /// Handles only selection changes and double-clicks itself and returns after either; every
        /// other action goes to the base class.
        /// </summary>
        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            Boolean lButtonOKAktivieren;
            IBaumknoten lKnoten;          

            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung:                

                    switch (mVerwendung)
                    {
                        case Verwendung.Umbuchen:
                        case Verwendung.NeuerZeiteintragZuAktivität:
                            // For booking modes OK depends on whether a booking of mLeistungsart
                            // is possible on the selected object.
                            IDatenObjekt selektiertesObjekt = mProjektselektionMitBaum.LiefereSelektiertenEintrag<IDatenObjekt>();
                            Boolean buchungMöglich = BcLeistungen.IstBuchungMöglich(selektiertesObjekt, mLeistungsart);
                            mUltraButtonOK.Enabled = buchungMöglich;
                            break;

                        case Verwendung.SelektionInProjekt:
                            lKnoten = mProjektselektionMitBaum.LiefereSelektiertenEintrag<IBaumknoten>();

                            if (lKnoten == null)
                            {
                                mUltraButtonOK.Enabled = false;
                            }
                            else
                            {
                                // In a project only GanzTag and Normal nodes are always
                                // acceptable; a Tätigkeit is acceptable only for Zeit. For
                                // example, with Spesen a Tätigkeit node leaves OK disabled.
                                switch (lKnoten.KnotenArt)
                                {
                                    case BaumknotenArt.GanzTag:
                                    case BaumknotenArt.Normal:
                                        mUltraButtonOK.Enabled = true;
                                        break;

                                    case BaumknotenArt.Tätigkeit:
                                        mUltraButtonOK.Enabled = (mLeistungsart == Leistungsart.Zeit);
                                        break;

                                    case BaumknotenArt.Aktivität:
                                    case BaumknotenArt.DBMenüeintrag:
                                    case BaumknotenArt.Ferien:
                                    case BaumknotenArt.Informationsknoten:
                                    case BaumknotenArt.Leistung:
                                    case BaumknotenArt.OrangenerPunkt:
                                    case BaumknotenArt.ProjektOrdner:
                                    case BaumknotenArt.Projekt:
                                    case BaumknotenArt.Regie:
                                    case BaumknotenArt.ProjektDokument:
                                    case BaumknotenArt.Wurzelknoten:
                                        mUltraButtonOK.Enabled = false;
                                        break;

                                    default:
                                        mUltraButtonOK.Enabled = false;
                                        break;
                                }
                            }
                            break;                            

                        case Verwendung.SelektionSuche:
                        case Verwendung.SelektionArbeitsübersicht:
                            // Pure selection modes accept any selected entry, including none,
                            // unlike the double-click path below, which asks IstBuchungMöglich.
                            mUltraButtonOK.Enabled = true;                            
                            break;

                        default:
                            mUltraButtonOK.Enabled = false;
                            break;
                    }

                    return;                  


                case ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick:
                    lButtonOKAktivieren = false;

                    lKnoten = mProjektselektionMitBaum.LiefereSelektiertenEintrag<IBaumknoten>();
                    // Double-clicking a node that has children or no selection does nothing, so
                    // the dialog only closes directly on leaf nodes.
                    if ((lKnoten == null)  ||  (mProjektselektionMitBaum.LiefereAnzahlKinderDesSelektiertenKnotens(false) > 0))
                    {
                        return;
                    }

                    if (mVerwendung == Verwendung.SelektionInProjekt)
                    {
                        // Same node-kind rules as for a selection change; a Projekt node is not
                        // listed here but ends up in the default branch with the same result.
                        switch (lKnoten.KnotenArt)
                        {
                            case BaumknotenArt.GanzTag:
                            case BaumknotenArt.Normal:
                                lButtonOKAktivieren = true;
                                break;

                            case BaumknotenArt.Tätigkeit:
                                lButtonOKAktivieren = (mLeistungsart == Leistungsart.Zeit);
                                break;

                            case BaumknotenArt.Aktivität:
                            case BaumknotenArt.DBMenüeintrag:
                            case BaumknotenArt.Ferien:
                            case BaumknotenArt.Informationsknoten:
                            case BaumknotenArt.Leistung:
                            case BaumknotenArt.OrangenerPunkt:
                            case BaumknotenArt.ProjektOrdner:                            
                            case BaumknotenArt.Regie:
                            case BaumknotenArt.ProjektDokument:
                            case BaumknotenArt.Wurzelknoten:
                                lButtonOKAktivieren = false;
                                break;

                            default:
                                lButtonOKAktivieren = false;
                                break;
                        }
                    }
                    else
                    {
                        // übrige Verwendungen
                        lButtonOKAktivieren = BcLeistungen.IstBuchungMöglich(mProjektselektionMitBaum.LiefereSelektiertenEintrag<IDatenObjekt>(), mLeistungsart);
                    }

                    if (lButtonOKAktivieren)
                    {
                        // Setting DialogResult before closing lets the caller treat the
                        // double-click exactly like a click on OK.
                        DialogResult = DialogResult.OK;
                        Close();
                    }

                    return;
            }

            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }

        /// <summary>
        /// The dialog keeps no selection of its own; the caller reads it from the tree, usually
        /// after the dialog has closed.
        /// </summary>
        public override T LiefereSelektiertenEintrag<T>()
        {
            return mProjektselektionMitBaum.LiefereSelektiertenEintrag<T>();
        }
        #endregion

        #region Ereignisbehandlungsroutinen

        private void ProjektElementSelektion_FormClosed(object sender, FormClosedEventArgs e)
        {
            mProjektselektionMitBaum.DeAktivieren();
        }


        /// <summary>
        /// Both buttons carry a DialogResult from the designer (Cancel and OK), so the caller can
        /// tell them apart after Close.
        /// </summary>
        private void mUltraButtonAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mUltraButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs once the form is visible, so selecting or expanding in the tree happens with the
        /// tree already filled by its activation. The argument 50 is passed to Expandiere
        /// unchanged.
        /// </summary>
        private void ProjektElementSelektionsDialog_Shown(object sender, EventArgs e)
        {
            switch (mVerwendung)
            {
                case Verwendung.Umbuchen:                                    
                    // With neither a Projekt nor a Kunde criterion nothing is preselected.
                    if (mSelektiereObjektBeimAnzeigen != null)
                    {
                        mProjektselektionMitBaum.SelektiereEintrag(mSelektiereObjektBeimAnzeigen);
                    }
                    break;

                case Verwendung.NeuerZeiteintragZuAktivität:
                    if (mExpandiereBaum)
                    {
                        mProjektselektionMitBaum.Expandiere(50);
                    }
                    break;

                case Verwendung.SelektionInProjekt:
                    mProjektselektionMitBaum.Expandiere(50);
                    break;
            }            
        }
        #endregion

        #region geerbt IDispose

        /// <summary>
        /// Stays null unless components are added to it; Dispose then only forwards to the base.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
      
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }        

        #endregion

        #region Designer generated code

        /// <summary>
        /// Designer layout: the tree and a header box holding the hint label and the two buttons.
        /// It also wires FormClosed and Shown to the handlers above and sets the tree's defaults,
        /// which Aktivieren later overrides per mode.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Designer-Code")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjektElementSelektionsDialog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mProjektselektionMitBaum = new ProjektselektionMitBaum();
            this.mUltraGroupBoxHeader = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraLabelBemerkung = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.mUltraButtonOK = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxHeader)).BeginInit();
            this.mUltraGroupBoxHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.mUltraGroupBox.Controls.Add(this.mProjektselektionMitBaum);
            this.mUltraGroupBox.Controls.Add(this.mUltraGroupBoxHeader);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mProjektselektionMitBaum
            // 
            this.mProjektselektionMitBaum._Baumverwendung = ProjektselektionMitBaum.BaumVerwendung.Selektion;
            this.mProjektselektionMitBaum._ErlaubeSuche = true;
            this.mProjektselektionMitBaum._FülleImmerAbBeimAktivieren = false;
            this.mProjektselektionMitBaum._ZeigeAktivitäten = false;
            this.mProjektselektionMitBaum._ZeigeFerienTätigkeiten = true;
            this.mProjektselektionMitBaum._ZeigeInaktiveElemente = false;
            this.mProjektselektionMitBaum._ZeigeTätigkeiten = true;
            this.mProjektselektionMitBaum._ZeigeVerknüpfteOrdnerUndDokumente = false;
            this.mProjektselektionMitBaum.AktiveDetailView = null;
            this.mProjektselektionMitBaum.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mProjektselektionMitBaum, "mProjektselektionMitBaum");
            this.mProjektselektionMitBaum.Kontext = null;
            this.mProjektselektionMitBaum.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mProjektselektionMitBaum.Name = "mProjektselektionMitBaum";
            this.mProjektselektionMitBaum.OriginalObjekt = null;
            // 
            // mUltraGroupBoxHeader
            // 
            this.mUltraGroupBoxHeader.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.mUltraGroupBoxHeader.Controls.Add(this.mUltraLabelBemerkung);
            this.mUltraGroupBoxHeader.Controls.Add(this.mUltraButtonAbbrechen);
            this.mUltraGroupBoxHeader.Controls.Add(this.mUltraButtonOK);
            resources.ApplyResources(this.mUltraGroupBoxHeader, "mUltraGroupBoxHeader");
            this.mUltraGroupBoxHeader.Name = "mUltraGroupBoxHeader";
            // 
            // mUltraLabelBemerkung
            // 
            resources.ApplyResources(this.mUltraLabelBemerkung, "mUltraLabelBemerkung");
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.mUltraLabelBemerkung.Appearance = appearance1;
            this.mUltraLabelBemerkung.Name = "mUltraLabelBemerkung";
            // 
            // mUltraButtonAbbrechen
            // 
            resources.ApplyResources(this.mUltraButtonAbbrechen, "mUltraButtonAbbrechen");
            this.mUltraButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mUltraButtonAbbrechen.Name = "mUltraButtonAbbrechen";
            // 
            // mUltraButtonOK
            // 
            resources.ApplyResources(this.mUltraButtonOK, "mUltraButtonOK");
            this.mUltraButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mUltraButtonOK.Name = "mUltraButtonOK";
            // 
            // ProjektElementSelektionsDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "ProjektElementSelektionsDialog";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProjektElementSelektion_FormClosed);
            this.Shown += new System.EventHandler(this.ProjektElementSelektionsDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxHeader)).EndInit();
            this.mUltraGroupBoxHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        /// <summary>
        /// The embedded tree control that does the actual loading, filtering and selecting; this
        /// dialog only configures it and reacts to its actions.
        /// </summary>
        private ProjektselektionMitBaum mProjektselektionMitBaum;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxHeader;
        private Infragistics.Win.Misc.UltraLabel mUltraLabelBemerkung;
        private Infragistics.Win.Misc.UltraButton mUltraButtonAbbrechen;
        /// <summary>
        /// Enabled or disabled by ViewHatAktionAngefordert on every selection change.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton mUltraButtonOK;

        #endregion
   }
}
