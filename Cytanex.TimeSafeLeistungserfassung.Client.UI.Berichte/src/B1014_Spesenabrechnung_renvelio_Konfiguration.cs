/*
 * A modal WinForms dialog that edits the expense settings of a report definition in a PropertyGrid
 * and writes them back as XML. ZeigeAn builds a Konfiguration from the definition's
 * XMLKonfiguration, subscribes to its lookup event and shows the dialog. Each list item raises its
 * own FordertDbEintragAn event when its SpesenartBezeichnung is read. Konfiguration passes that
 * request on to its own event, and the form answers it from the decorator's context, so the items
 * never hold a context themselves. OK serializes and saves the settings. Any other way of closing
 * discards the pending changes in the context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>Konfigurationsformular für die Spesenabrechnung renvelio</summary>
    public class B1014_Spesenabrechnung_renvelio_Konfiguration : Form
    {
        /// <summary>
        /// Stays null until ZeigeAn runs. The save and close handlers dereference it, so they rely
        /// on the dialog being opened only through ZeigeAn.
        /// </summary>
        private B1014_Spesenabrechnung_renvelio_Konfiguration.Konfiguration mKonfiguration = null;
        private IBerichtDecorator mBerichtDecorator = null;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PropertyGrid mPropertyGridKonfiguration;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxOben;
        public Infragistics.Win.Misc.UltraGroupBox mGroupBoxFuss;
        private Infragistics.Win.Misc.UltraButton mButtonAbbrechen;
        private Infragistics.Win.Misc.UltraButton mButtonOK;

        #region " Konstruktoren, Destruktoren "

        /// <summary>Initialisiert eine neue Instanz der B1014_Spesenabrechnung_renvelio_Konfiguration-Klasse</summary>
        public B1014_Spesenabrechnung_renvelio_Konfiguration()
        {
            // Creates the controls and also wires the Click handlers of both buttons and the
            // FormClosing handler.
            InitializeComponent();
        }

        /// <summary>Gibt die verwendeten Ressourcen frei</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region " Methoden "

        /// <summary>Zeigt dieses Konfigurationsformular an</summary>
        public void ZeigeAn(ref BerichtDecorator pBerichtDecorator, IWin32Window pOwner)
        {
            // The decorator is kept for the whole dialog session. Its Berichtsdefinition supplies
            // the XML, and its Kontext answers lookups and saves or discards changes.
            this.mBerichtDecorator = pBerichtDecorator;
            // Lesen turns null, empty or whitespace XML into the default settings. Either way the
            // items come back already wired to the Konfiguration.
            this.mKonfiguration = B1014_Spesenabrechnung_renvelio_Konfiguration.Konfiguration.Lesen(this.mBerichtDecorator.Berichtsdefinition.XMLKonfiguration);

            // Each call to ZeigeAn builds a fresh Konfiguration, so this handler is subscribed
            // once per object. Without it every item's lookup would return null.
            this.mKonfiguration.FordertDbEintragAn += new B1014_Spesenabrechnung_renvelio_Konfiguration.Konfiguration.FordertDbEintragAnEventHandler(this.Konfiguration_FordertDbEintragAn);

            // Selecting the object makes the grid read SpesenartBezeichnung, which triggers
            // database lookups as soon as the dialog shows.
            this.mPropertyGridKonfiguration.SelectedObject = this.mKonfiguration;

            // Blocks until the form closes. By then the OK or Cancel handling, and FormClosing,
            // have already saved or discarded the changes.
            this.ShowDialog(pOwner);
        }

        /// <summary>Eine Extension zur Konfigurationsklasse fordert einen Datenbankeintrag anhand des PrimärSchlüssels an</summary>
        private TMasterExpense Konfiguration_FordertDbEintragAn(Konfiguration pQuelle, Konfiguration.FordertDbEintragAnEventArgs pArgumente)
        {
            // The last step of the lookup chain, from item to Konfiguration to this form. It loads
            // the expense type with the requested ID through the decorator's context.
            return BcSpesenart.Liefere(this.mBerichtDecorator.Kontext, pArgumente.SpesenartID);
        }

        /// <summary>Speichert die Konfigurationseinstellungen</summary>
        private void SpeichereKonfiguration()
        {
            try
            {
                // Shows the wait cursor while the settings are serialized and saved; the finally
                // block resets it.
                this.Cursor = Cursors.WaitCursor;

                // Serialization runs before anything is assigned. If it throws, XMLKonfiguration
                // in the context is left unchanged.
                string XMLKonfig = this.mKonfiguration.Serialisiere();

                // This only changes the definition object held by the context. The value reaches
                // storage through the Speichere call that follows.
                this.mBerichtDecorator.Berichtsdefinition.XMLKonfiguration = XMLKonfig;
                this.mBerichtDecorator.Kontext.Speicher.Speichere(false);

                Meldungen.ZeigeInfoMeldung("Die Konfiguration wurde erfolgreich gespeichert!");
            }
            catch (Exception ex)
            {
                // Only ex.Message is shown, not the stack trace.
                System.Windows.Forms.MessageBox.Show(string.Format("Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, ex.Message));
                // The user has already seen the message. Closing with Cancel lets FormClosing
                // discard the failed changes; the finally block restores the cursor either way.
                this.DialogResult = DialogResult.Cancel;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region " Event Handlers "

        /// <summary>Die Änderungen verwerfen...</summary>
        private void mButtonAbbrechen_Click(object sender, EventArgs e)
        {
            // The Cancel button also has DialogResult.Cancel, so the form closes after this
            // handler. FormClosing then calls VerwerfeÄnderungen a second time.
            Meldungen.ZeigeInfoMeldung("Die Konfiguration wird nicht gespeichert!");
            this.mBerichtDecorator.Kontext.Speicher.VerwerfeÄnderungen();
        }

        /// <summary>Alles speichern...</summary>
        private void mButtonOK_Click(object sender, EventArgs e)
        {
            // The OK button carries DialogResult.OK, so the form closes after this returns.
            // SpeichereKonfiguration changes the result to Cancel only when saving failed.
            this.SpeichereKonfiguration();
        }

        /// <summary>Die änderungen verwerfen, falls der Benutzer das Formular nicht via Ok Button schliesst</summary>
        private void B1014_Spesenabrechnung_renvelio_Konfiguration_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every result other than OK leads to a discard: the Cancel button, a failed save, and
            // closing through the title bar, where ShowDialog reports Cancel.
            if (this.DialogResult != DialogResult.OK)
            {
                this.mBerichtDecorator.Kontext.Speicher.VerwerfeÄnderungen();
            }
        }

        #endregion

        #region " Designer "

        /// <summary>Initialisiert die Steuerelemente des Formulars</summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1014_Spesenabrechnung_renvelio_Konfiguration));
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mPropertyGridKonfiguration = new System.Windows.Forms.PropertyGrid();
            this.mGroupBoxOben = new Infragistics.Win.Misc.UltraGroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mGroupBoxFuss = new Infragistics.Win.Misc.UltraGroupBox();
            this.mButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.mButtonOK = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxOben)).BeginInit();
            this.mGroupBoxOben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox2.Appearance = appearance1;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox2.Controls.Add(this.mPropertyGridKonfiguration);
            this.ultraGroupBox2.Controls.Add(this.mGroupBoxOben);
            this.ultraGroupBox2.Controls.Add(this.mGroupBoxFuss);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(503, 400);
            this.ultraGroupBox2.TabIndex = 5;
            this.ultraGroupBox2.UseAppStyling = false;
            // 
            // mPropertyGridKonfiguration
            // 
            this.mPropertyGridKonfiguration.CategoryForeColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsBackColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsForeColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsVisibleIfAvailable = false;
            this.mPropertyGridKonfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPropertyGridKonfiguration.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mPropertyGridKonfiguration.HelpBackColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.Location = new System.Drawing.Point(0, 125);
            this.mPropertyGridKonfiguration.Name = "mPropertyGridKonfiguration";
            this.mPropertyGridKonfiguration.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.mPropertyGridKonfiguration.Size = new System.Drawing.Size(503, 239);
            this.mPropertyGridKonfiguration.TabIndex = 9;
            this.mPropertyGridKonfiguration.ToolbarVisible = false;
            this.mPropertyGridKonfiguration.ViewBackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // mGroupBoxOben
            // 
            this.mGroupBoxOben.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mGroupBoxOben.Controls.Add(this.pictureBox1);
            this.mGroupBoxOben.Controls.Add(this.label1);
            this.mGroupBoxOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.mGroupBoxOben.Location = new System.Drawing.Point(0, 0);
            this.mGroupBoxOben.Name = "mGroupBoxOben";
            this.mGroupBoxOben.Size = new System.Drawing.Size(503, 125);
            this.mGroupBoxOben.TabIndex = 10;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(143, 106);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(178, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(305, 106);
            this.label1.TabIndex = 8;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // mGroupBoxFuss
            // 
            this.mGroupBoxFuss.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mGroupBoxFuss.Controls.Add(this.mButtonAbbrechen);
            this.mGroupBoxFuss.Controls.Add(this.mButtonOK);
            this.mGroupBoxFuss.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mGroupBoxFuss.Location = new System.Drawing.Point(0, 364);
            this.mGroupBoxFuss.Name = "mGroupBoxFuss";
            this.mGroupBoxFuss.Size = new System.Drawing.Size(503, 36);
            this.mGroupBoxFuss.TabIndex = 11;
            // 
            // mButtonAbbrechen
            // 
            this.mButtonAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonAbbrechen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mButtonAbbrechen.Location = new System.Drawing.Point(408, 10);
            this.mButtonAbbrechen.Name = "mButtonAbbrechen";
            this.mButtonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.mButtonAbbrechen.TabIndex = 3;
            this.mButtonAbbrechen.Text = "Abbrechen";
            this.mButtonAbbrechen.Click += new System.EventHandler(this.mButtonAbbrechen_Click);
            // 
            // mButtonOK
            // 
            this.mButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mButtonOK.Location = new System.Drawing.Point(327, 10);
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.Size = new System.Drawing.Size(75, 23);
            this.mButtonOK.TabIndex = 2;
            this.mButtonOK.Text = "OK";
            this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
            // 
            // B1014_Spesenabrechnung_renvelio_Konfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(503, 400);
            this.Controls.Add(this.ultraGroupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "B1014_Spesenabrechnung_renvelio_Konfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Konfiguration renvelio Spesenabrechnung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.B1014_Spesenabrechnung_renvelio_Konfiguration_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxOben)).EndInit();
            this.mGroupBoxOben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>Implementiert eine Konfigurationsklasse für die Spesenabrechnung Renvelio </summary>
        public class Konfiguration
        {
            /// <summary>
            /// The default autokilometer expense type IDs. A new Konfiguration, such as the one
            /// Lesen makes for empty XML, keeps these two entries.
            /// </summary>
            private List<SpesenartAutokilometer> mSpesenartenAutokilometer = new List<SpesenartAutokilometer>
            {
                new SpesenartAutokilometer(18),

                new SpesenartAutokilometer(27),
            };


            /// <summary>
            /// The default list of expense types with a different internal VAT rate: four IDs, each
            /// with 2.5 as Prozent.
            /// </summary>
            private List<SpesenartMitAbweichendemInternenMWSTSatz> mSpesenartenMitAbweichendemInternerMWSTSatz = new List<SpesenartMitAbweichendemInternenMWSTSatz>
            {
                new SpesenartMitAbweichendemInternenMWSTSatz(25, 2.5m),

                new SpesenartMitAbweichendemInternenMWSTSatz(26, 2.5m),

                new SpesenartMitAbweichendemInternenMWSTSatz(29, 2.5m),

                new SpesenartMitAbweichendemInternenMWSTSatz(32, 2.5m)
            };

            #region " Konstruktoren "

            /// <summary>Initialisiert eine neue Instanz der Konfigurationsklasse</summary>
            public Konfiguration()
            {

            }

            #endregion

            /// <summary>Fordert den Datenbankeintrag einer Spesenart mit abweichendem MWST-Satz an</summary>
            private TMasterExpense SpesenartAbweichenderMWStSatz_FordertDbEintragAn(SpesenartMitAbweichendemInternenMWSTSatz pQuelle, SpesenartMitAbweichendemInternenMWSTSatz.FordertDbEintragAnEventArgs pArgumente)
            {
                // Passes an item's request on to the Konfiguration's own event, keeping the
                // requested ID.
                return this.OnFordertDbEintragAn(pArgumente.SpesenartID);
            }

            /// <summary>Tritt auf, wenn der Datenbankeintrag einer Spesenart angefordert wird</summary>
            public event FordertDbEintragAnEventHandler FordertDbEintragAn;

            /// <summary>Löst das Anfordern des Datenbankeintrages der Spesenart aus</summary>
            protected virtual TMasterExpense OnFordertDbEintragAn(int pSpesenartID)
            {
                // When no handler is subscribed, the result is null, and the asking item then
                // shows its not-found text.
                if (FordertDbEintragAn != null)
                {
                    FordertDbEintragAnEventArgs args = new FordertDbEintragAnEventArgs()
                    {
                        SpesenartID = pSpesenartID
                    };

                    // With several subscribers, a delegate that returns a value gives back the
                    // result of the last one. Here the form subscribes once.
                    return FordertDbEintragAn(this, args);
                }

                return null;
            }

            /// <summary>Liefert die Spesenarten Autokilometer</summary>
            TMasterExpense SpesenartAutoKm_FordertDbEintragAn(SpesenartAutokilometer pQuelle, SpesenartAutokilometer.FordertDbEintragAnEventArgs pArgumente)
            {            
                // The same relay as for the VAT items, for the autokilometer items.
                return this.OnFordertDbEintragAn(pArgumente.SpesenartID);
            }

            public void Prüfe()
            {

            }

            #region " Properties "

            /// <summary>Liefert oder setzt die Spesenarten Autokilometer intern</summary>
            [DisplayName("P1 Spesenarten Autokilometer intern")]
            [Description("Definieren Sie die Spesenarten, welche für die Berechnung des internen Autokilometer berücksichtigt werden sollen.")]
            [Editor(typeof(PropertyGridSpesenartAutokilometerEditor), typeof(UITypeEditor))]
            public List<SpesenartAutokilometer> SpesenartenAutokilometerIntern
            {
                // The grid sorts alphabetically by DisplayName, so the prefix "P1" puts this list
                // before the "P2" list.
                get
                {
                    return mSpesenartenAutokilometer;
                }
                set
                {
                    // A list assigned here is not wired to the lookup event; only Initialisiere,
                    // called from Lesen, subscribes items.
                    mSpesenartenAutokilometer = value;
                }
            }

            /// <summary>Liefert oder setzt die Spesenarten mit abweichendem internen MWSt-Satz</summary>
            [DisplayName("P2 Spesenarten mit abweichendem internen MWSTSatz")]
            [Description("Definieren Sie die Spesenarten, bei denen für die interne Spesenabrechnung ein anderer MWST-Satz berücksichtigt werden muss.")]
            [Editor(typeof(PropertyGridSpesenartMitAbweichendemInternenMWSTSatzEditor), typeof(UITypeEditor))]
            public List<SpesenartMitAbweichendemInternenMWSTSatz> SpesenartenMitAbweichendemInternerMWSTSatz
            {
                get
                {
                    return mSpesenartenMitAbweichendemInternerMWSTSatz;
                }
                set
                {
                    mSpesenartenMitAbweichendemInternerMWSTSatz = value;
                }
            }

            #endregion

            #region " Statische Methoden "

            /// <summary>Liefert ein Konfigurationsobjekt auf Basis der XML-Konfiguration</summary>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                Konfiguration konfig;

                // For null, empty or whitespace input the field initializers supply the defaults,
                // 2 autokilometer IDs and 4 VAT entries.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    konfig = new Konfiguration();
                }
                else
                {
                    konfig = pXMLKonfiguration.DeSerialisiere<Konfiguration>();
                }

                // Runs after both branches, so the defaults and the deserialized lists get their
                // handlers the same way.
                konfig.Initialisiere();
                return konfig;
            }

            #endregion

            /// <summary>Initialisiert die Konfiguration</summary>
            private void Initialisiere()
            {
                // Subscribes only the items present right now. With the defaults that is 2 + 4 = 6
                // subscriptions. Items added later in the collection editor get no handler, so
                // their lookup yields null.
                foreach (SpesenartAutokilometer item in this.SpesenartenAutokilometerIntern)
                {
                    item.FordertDbEintragAn += new SpesenartAutokilometer.FordertDbEintragAnEventHandler(SpesenartAutoKm_FordertDbEintragAn);
                }

                foreach (SpesenartMitAbweichendemInternenMWSTSatz item in this.SpesenartenMitAbweichendemInternerMWSTSatz)
                {
                    item.FordertDbEintragAn += new SpesenartMitAbweichendemInternenMWSTSatz.FordertDbEintragAnEventHandler(SpesenartAbweichenderMWStSatz_FordertDbEintragAn);
                }
            }

            #region " FordertDbEintragAn Handler "

            /// <summary>Stellt die Ereignisparameter des Ereignises "FordertDbEintragAn" bereit</summary>
            public class FordertDbEintragAnEventArgs : EventArgs
            {
                /// <summary>Liefert oder setzt die SpesenartID</summary>
                public int SpesenartID
                {
                    // Handlers can read the ID, but because the setter is internal, only this
                    // assembly sets it when the event is raised.
                    get;
                    internal set;
                }
            }

            /// <summary>Implementiert einen Ereignishandler für das Ereignis "FordertDbEintragAn"</summary>
            public delegate TMasterExpense FordertDbEintragAnEventHandler(Konfiguration pQuelle, FordertDbEintragAnEventArgs pArgumente);

            #endregion
        }

        #region " PropertyGrid Collections Editing "

        /// <summary>Implementiert einen Spezialisierung eines CollectionEditors für das PropertyGrid</summary>
        public class PropertyGridSpesenartAutokilometerEditor : CollectionEditor
        {
            /// <summary>Initialisiert eine neue Instanz der PropertyGridSpesenartAutokilometerEditor-Klasse</summary>
            public PropertyGridSpesenartAutokilometerEditor() : base(typeof(List<SpesenartAutokilometer>))
            {

            }

            /// <summary>Erstellt die grafische Darstellungsform des CollectionEditors</summary>
            protected override CollectionForm CreateCollectionForm()
            {
                // The base editor builds the form. This method then centers it on its parent and
                // gives it a fixed 800 by 600 size.
                CollectionForm form = base.CreateCollectionForm();
                form.StartPosition = FormStartPosition.CenterParent;

                //Grösse des Formulars fixieren
                form.Size = new Size(800, 600);

                return form;
            }
        }

        /// <summary>Implementiert einen Spezialisierung eines CollectionEditors für das PropertyGrid</summary>
        public class PropertyGridSpesenartMitAbweichendemInternenMWSTSatzEditor : CollectionEditor
        {
            /// <summary>Initialisiert eine neue Instanz der PropertyGridSpesenartMitAbweichendemInternenMWSTSatzEditor-Klasse</summary>
            public PropertyGridSpesenartMitAbweichendemInternenMWSTSatzEditor() : base(typeof(List<B1014_Spesenabrechnung_renvelio_Konfiguration.SpesenartMitAbweichendemInternenMWSTSatz>))
            {

            }

            /// <summary>Erstellt die grafische Darstellungsform des CollectionEditors</summary>
            protected override CollectionForm CreateCollectionForm()
            {
                // Same sizing and placement as the autokilometer editor.
                CollectionForm form = base.CreateCollectionForm();
                form.StartPosition = FormStartPosition.CenterParent;

                //Grösse des Formulars fixieren
                form.Size = new Size(800, 600);

                return form;
            }
        }

        #endregion

        #region " Spesenarten "

        /// <summary>Implementiert eine Konfigurationsklasse für die Spesenart Autokilometer</summary>
        public class SpesenartAutokilometer
        {
            /// <summary>
            /// An ID that refers to an expense type row. Here 0 means none was given: it is the
            /// value the parameterless constructor passes.
            /// </summary>
            private int mSpesenartID = 0;

            #region " Konstruktoren "

            /// <summary>Initialisiert eine neue Instanz der SpesenartAutokilometer-Klasse</summary>
            public SpesenartAutokilometer() : this(0)
            {

            }

            /// <summary>Initialisiert eine neue Instanz der SpesenartAutokilometer-Klasse</summary>
            public SpesenartAutokilometer(int pID)
            {
                this.mSpesenartID = pID;
            }

            #endregion

            /// <summary>Löst das Anfordern des Datenbankeintrages der Spesenart aus</summary>
            protected virtual TMasterExpense OnForderDbEintragAn(int pSpesenartID)
            {
                // Returns null when no handler is subscribed, for example for an item created
                // after Initialisiere ran.
                if (FordertDbEintragAn != null)
                {
                    FordertDbEintragAnEventArgs args = new FordertDbEintragAnEventArgs()
                    {
                        SpesenartID = pSpesenartID
                    };

                    return FordertDbEintragAn(this, args);
                }

                return null;
            }

            #region " Properties "

            /// <summary>Liefert oder setzt die ID der Spesenart (referenziert tblMasterExpense)</summary>
            public int SpesenartID
            {
                get
                {
                    return this.mSpesenartID;
                }
                set
                {
                    this.mSpesenartID = value;
                }
            }

            /// <summary>Liefert den Bezeichnung der Spesenart</summary>
            public string SpesenartBezeichnung
            {
                get
                {
                    // Every read of this property calls the event chain, so each time the grid
                    // repaints, the database context is queried again.
                    TMasterExpense exp = OnForderDbEintragAn(mSpesenartID);

                    // A missing handler or an unknown ID both end here. For ID 0 the text is
                    // "SPESENART MIT ID '0' NICHT GEFUNDEN!".
                    if (exp == null)
                    {
                        return string.Format("SPESENART MIT ID '{0}' NICHT GEFUNDEN!", this.mSpesenartID);
                    }
                    else
                    {
                        return exp.StrDesignation;
                    }
                }
            }

            #endregion

            /// <summary>Liefert einen String, der dieses Objekt repräsentiert</summary>
            public override string ToString()
            {
                // The collection editor's item list shows this text, not the looked-up name.
                return string.Format("Spesenart mit ID '{0}'", this.mSpesenartID.ToString());
            }

            #region " FordertDbEintragAn Handler "

            /// <summary>Stellt die Ereignisparameter des Ereignises "FordertDbEintragAn" bereit</summary>
            public class FordertDbEintragAnEventArgs : EventArgs
            {
                /// <summary>Liefert oder setzt die SpesenartID</summary>
                public int SpesenartID
                {
                    get;
                    internal set;
                }
            }

            /// <summary>Implementiert einen Ereignishandler für das Ereignis "FordertDbEintragAn"</summary>
            public delegate TMasterExpense FordertDbEintragAnEventHandler(SpesenartAutokilometer pQuelle, FordertDbEintragAnEventArgs pArgumente);

            /// <summary>Tritt auf, wenn der Datenbankeintrag der Spesenart angefordert wird</summary>
            public event FordertDbEintragAnEventHandler FordertDbEintragAn;

            #endregion
        }

        /// <summary>Implementiert eine Konfigurationsklasse für die Spesenart mit abweichendem internen MWSt-Satz</summary>
        public class SpesenartMitAbweichendemInternenMWSTSatz
        {
            private int mSpesenartID = 0;
            /// <summary>
            /// The internal VAT rate in percent, such as 2.5 in the defaults. There is no range
            /// check, so any decimal is kept, including 0 or a negative value.
            /// </summary>
            private decimal mProzent = 0;

            #region " Konstruktoren "

            /// <summary>Initialisiert eine neue Instanz der SpesenartMitAbweichendemInternenMWSTSatz-Klasse</summary>
            public SpesenartMitAbweichendemInternenMWSTSatz() : this(0, 0.0m)
            {

            }

            /// <summary>Initialisiert eine neue Instanz der SpesenartMitAbweichendemInternenMWSTSatz-Klasse</summary>
            public SpesenartMitAbweichendemInternenMWSTSatz(int pID, decimal pProzent)
            {
                this.mSpesenartID = pID;
                this.mProzent = pProzent;
            }

            #endregion

            /// <summary>Löst das Anfordern des Datenbankeintrages der Spesenart aus</summary>
            protected virtual TMasterExpense OnForderDbEintragAn(int pSpesenartID)
            {
                // The same null rule as in the autokilometer item: with no subscriber the lookup
                // result is null.
                if (this.FordertDbEintragAn != null)
                {
                    FordertDbEintragAnEventArgs args = new FordertDbEintragAnEventArgs()
                    {
                        SpesenartID = pSpesenartID
                    };

                    return this.FordertDbEintragAn(this, args);
                }

                return null;
            }

            #region " Properties "

            /// <summary>Liefert oder setzt die ID der Spesenart (referenziert tblMasterExpense)</summary>
            public int SpesenartID
            {
                get
                {
                    return this.mSpesenartID;
                }
                set
                {
                    this.mSpesenartID = value;
                }
            }

            /// <summary>Liefert den neuen MWSt-Satz</summary>
            public decimal Prozent
            {
                get
                {
                    return this.mProzent;
                }
                set
                {
                    this.mProzent = value;
                }
            }

            /// <summary>Liefert den Bezeichnung der Spesenart</summary>
            public string SpesenartBezeichnung
            {
                get
                {
                    // Like the autokilometer item, this looks up the database entry again on every
                    // read and falls back to the not-found text when the result is null.
                    TMasterExpense exp = OnForderDbEintragAn(mSpesenartID);

                    if (exp == null)
                    {
                        return string.Format("SPESENART MIT ID '{0}' NICHT GEFUNDEN!", this.mSpesenartID);
                    }
                    else
                    {
                        return exp.StrDesignation;
                    }
                }
            }

            #endregion

            /// <summary>Liefert einen String, der dieses Objekt repräsentiert</summary>
            public override string ToString()
            {
                // Only the ID appears in the editor list label. The rate and the name show in the
                // grid for the selected item.
                return string.Format("Interner MWST-Satz für Spesenart mit ID '{0}'", this.mSpesenartID.ToString());
            }

            #region " FordertDbEintragAn Handler "

            /// <summary>Stellt die Ereignisparameter des Ereignises "FordertDbEintragAn" bereit</summary>
            public class FordertDbEintragAnEventArgs : EventArgs
            {
                /// <summary>Liefert oder setzt die SpesenartID</summary>
                public int SpesenartID
                {
                    // Only code in this assembly can set the ID; subscribers read it.
                    get;
                    internal set;
                }
            }

            /// <summary>Implementiert einen Ereignishandler für das Ereignis "FordertDbEintragAn"</summary>
            public delegate TMasterExpense FordertDbEintragAnEventHandler(SpesenartMitAbweichendemInternenMWSTSatz pQuelle, FordertDbEintragAnEventArgs pArgumente);

            /// <summary>Tritt auf, wenn der Datenbankeintrag der Spesenart angefordert wird</summary>
            public event FordertDbEintragAnEventHandler FordertDbEintragAn;

            #endregion
        }

        #endregion
    }
}
