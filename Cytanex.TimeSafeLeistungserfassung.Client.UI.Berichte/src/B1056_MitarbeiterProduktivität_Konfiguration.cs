/*
 * Loads the report's stored XML configuration into a Konfiguration object, shows it in a
 * PropertyGrid, and writes it back when the user confirms with OK. ZeigeAn must run first, because
 * it sets the decorator and configuration fields that the button and closing handlers use. A
 * display name is looked up in three steps: a Kostenträger raises its event, Konfiguration
 * forwards the request through its own event, and the form answers by querying BcKostenträger with
 * the report's context. OK serialises the object, assigns the XML to the report definition and
 * saves the context. Any other way of closing discards the context's pending changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.Misc;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using System.ComponentModel.DataAnnotations;
#pragma warning disable CS0169
#pragma warning disable CS1591

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Dialog that edits the flat-rate project cost units of the report and stores them as XML in
    /// the report definition through the report context.
    /// </summary>
    public class B1056_MitarbeiterProduktivität_Konfiguration : Form
    {
        #region Constructors

        /// <summary>
        /// Only builds the controls. The configuration is loaded later in ZeigeAn, and the handlers
        /// dereference mBerichtDecorator, so the form has to be shown through ZeigeAn.
        /// </summary>
        public B1056_MitarbeiterProduktivität_Konfiguration()
        {
            InitializeComponent();
        }

        #endregion Constructors
        #region Events/Event Subscriber
        #endregion Events/Event Subscriber

        #region Overrides ( Form )

        /// <summary>
        /// Disposes the designer's component container, if one exists, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Overrides ( Form )

        #region Methods

        #region Public Methods

        /// <summary>
        /// Zeigt das Konfigurations-Formular als modalen Dialog an
        /// <para>1. Liest die Konfiguration des Berichtes</para>
        /// <para>2. Zeigt die Formular als modaler Dialog an</para>
        /// </summary>
        public void ZeigeAn(ref BerichtDecorator pBerichtDecorator, IWin32Window pOwner)
        {
            mBerichtDecorator = pBerichtDecorator;

            // Empty or whitespace XML gives a fresh configuration with the default entries 1 and
            // 2. Either way, Lesen has already wired the entries to the configuration's event.
            mKonfiguration = Konfiguration.Lesen(mBerichtDecorator.Berichtsdefinition.XMLKonfiguration);
            // Subscribe before handing the object to the grid, so names shown in the grid can
            // already be looked up in the database.
            mKonfiguration.FordertDbEintragAn += Konfiguration_FordertDbEintragAn;
            mPropertyGridKonfiguration.SelectedObject = mKonfiguration;

            // ShowDialog blocks until the form closes; saving or discarding happens in the button
            // and FormClosing handlers.
            ShowDialog(pOwner);
        }

        /// <summary>
        /// Both fields stay null until ZeigeAn assigns them. Every handler below reads them without
        /// a null check.
        /// </summary>
        private Konfiguration mKonfiguration = null;
        private IBerichtDecorator mBerichtDecorator = null;

        /// <summary>
        /// End of the lookup chain: Kostenträger to Konfiguration to this form, resolved with the
        /// report's own context.
        /// </summary>
        private TCostUnit Konfiguration_FordertDbEintragAn(Konfiguration pQuelle, Konfiguration.FordertDbEintragAnEventArgs pArgumente)
        {
            // The ID is the one held by the Kostenträger that started the chain; Konfiguration
            // passes it through unchanged.
            return BcKostenträger.Liefere(mBerichtDecorator.Kontext, pArgumente.KostenträgerID);
        }

        /// <summary>
        /// Runs three steps in order: serialise, assign the XML to the report definition, persist
        /// the context. The success message appears only if all three return without an exception.
        /// </summary>
        private void SpeichereKonfiguration()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Serialisation happens before the assignment, so a failure leaves the stored XML
                // unchanged.
                var xAnsicht = mKonfiguration.Serialisiere();

                mBerichtDecorator.Berichtsdefinition.XMLKonfiguration = xAnsicht;
                mBerichtDecorator.Kontext.Speicher.Speichere(false);

                // This is reached only when Speichere returned normally.
                Meldungen.ZeigeInfoMeldung("Die Konfiguration wurde erfolgreich gespeichert!");
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, ex.Message));
                // Rethrown after the message, so the caller can keep the dialog open.
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion Public Methods

        #region Private Methods
        #endregion Private Methods

        #endregion Methods
        #region Event-Delegates (bei entsprechenden Events)
        /// <summary>
        /// The button's DialogResult is Cancel, so the form also closes and FormClosing runs.
        /// Because the result is not OK there, VerwerfeÄnderungen is called a second time in that
        /// handler.
        /// </summary>
        private void mButtonAbbrechen_Click(object sender, EventArgs e)
        {
            Meldungen.ZeigeInfoMeldung("Die Konfiguration wird nicht gespeichert!");
            mBerichtDecorator.Kontext.Speicher.VerwerfeÄnderungen();
        }

        private void mButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // On success DialogResult stays OK, as set by the button, so FormClosing does not
                // discard the changes that were just saved.
                SpeichereKonfiguration();
            }
            catch (Exception)
            {
                // Keep the dialog open; closing it otherwise discards the pending changes.
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Runs for every close path, including closes after OK. The DialogResult decides whether
        /// the pending changes are kept.
        /// </summary>
        private void B1056_MitarbeiterProduktivität_Konfiguration_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close other than OK, including the window close box, drops pending changes in
            // the context.
            if (this.DialogResult != DialogResult.OK)
            {
                mBerichtDecorator.Kontext.Speicher.VerwerfeÄnderungen();
            }
        }
        #endregion Event-Delegates (bei entsprechenden Events)

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PropertyGrid mPropertyGridKonfiguration;
        private Infragistics.Win.Misc.UltraGroupBox mGroupBoxOben;
        public Infragistics.Win.Misc.UltraGroupBox mGroupBoxFuss;
        private Infragistics.Win.Misc.UltraButton mButtonAbbrechen;
        private Infragistics.Win.Misc.UltraButton mButtonOK;

        /// <summary>
        /// Builds the layout. A white container fills the form and holds a header of 96 px at the
        /// top (picture plus resource text), a button bar of 36 px at the bottom, and the property
        /// grid. The grid is added first, so WinForms docks it last and it fills the rest: 271 - 96
        /// - 36 = 139 px high.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1056_MitarbeiterProduktivität_Konfiguration));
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
            this.ultraGroupBox2.Size = new System.Drawing.Size(474, 271);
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
            this.mPropertyGridKonfiguration.Location = new System.Drawing.Point(0, 96);
            this.mPropertyGridKonfiguration.Name = "mPropertyGridKonfiguration";
            this.mPropertyGridKonfiguration.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.mPropertyGridKonfiguration.Size = new System.Drawing.Size(474, 139);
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
            this.mGroupBoxOben.Size = new System.Drawing.Size(474, 96);
            this.mGroupBoxOben.TabIndex = 10;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(56, 56);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(84, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(370, 56);
            this.label1.TabIndex = 8;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // mGroupBoxFuss
            // 
            this.mGroupBoxFuss.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mGroupBoxFuss.Controls.Add(this.mButtonAbbrechen);
            this.mGroupBoxFuss.Controls.Add(this.mButtonOK);
            this.mGroupBoxFuss.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mGroupBoxFuss.Location = new System.Drawing.Point(0, 235);
            this.mGroupBoxFuss.Name = "mGroupBoxFuss";
            this.mGroupBoxFuss.Size = new System.Drawing.Size(474, 36);
            this.mGroupBoxFuss.TabIndex = 11;
            // 
            // mButtonAbbrechen
            // 
            this.mButtonAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonAbbrechen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mButtonAbbrechen.Location = new System.Drawing.Point(379, 10);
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
            this.mButtonOK.Location = new System.Drawing.Point(298, 10);
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.Size = new System.Drawing.Size(75, 23);
            this.mButtonOK.TabIndex = 2;
            this.mButtonOK.Text = "OK";
            this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
            // 
            // B1056_MitarbeiterProduktivität_Konfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(474, 271);
            this.Controls.Add(this.ultraGroupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "B1056_MitarbeiterProduktivität_Konfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Konfiguration Mitarbeiter Produktivität Beispielkunde AG";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.B1056_MitarbeiterProduktivität_Konfiguration_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxOben)).EndInit();
            this.mGroupBoxOben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code

        #region Hilfsklassen 

        /// <summary>
        /// Definitionsklasse für die Konfiguration des Berichtes.
        /// </summary>
        public class Konfiguration
        {
            /// <summary>
            /// The handler returns the looked-up record. With several subscribers, the multicast
            /// call keeps only the last handler's return value.
            /// </summary>
            public delegate TCostUnit FordertDbEintragAnEventHandler(Konfiguration pQuelle, FordertDbEintragAnEventArgs pArgumente);
            public event FordertDbEintragAnEventHandler FordertDbEintragAn;
            /// <summary>
            /// Returns null when no form is subscribed; Bezeichnung then shows its not-found text.
            /// </summary>
            protected virtual TCostUnit OnFordertDbEintragAn(int pKostenträgerID)
            {
                // With no subscriber the method returns null. The entry's Bezeichnung then falls
                // back to its not-found text.
                if (FordertDbEintragAn != null)
                {
                    FordertDbEintragAnEventArgs xArgumente = new FordertDbEintragAnEventArgs();
                    xArgumente.KostenträgerID = pKostenträgerID;
                    return FordertDbEintragAn(this, xArgumente);
                }

                return null;
            }

            /// <summary>
            /// Default entries with IDs 1 and 2, used when the stored XML is empty.
            /// </summary>
            private List<Kostenträger> mKostenträger = new List<Kostenträger>()
            {
                new Kostenträger(1),
                new Kostenträger(2)
            };

            /// <summary>
            /// Keeps the field initialiser's two default entries. It does not subscribe them;
            /// Initialisiere does that.
            /// </summary>
            public Konfiguration()
            {
            }

            /// <summary>
            /// Receives an entry's request and raises it again upward with this Konfiguration as
            /// the source. The entry's ID is kept.
            /// </summary>
            private TCostUnit Kostenträger_FordertDbEintragAn(Kostenträger pQuelle, Kostenträger.FordertDbEintragAnEventArgs pArgumente)
            {
                return OnFordertDbEintragAn(pArgumente.KostenträgerID);
            }

            /// <summary>
            /// Prüft, ob die Konfigurationen valide ist. Also ob die Optionen konfiguriert sind
            /// und die Refenzierten Daten existieren.
            /// </summary>
            /// <returns></returns>
            public bool Prüfe(IKontext pKontext)
            {
                // An empty list counts as valid.
                foreach (Kostenträger xKostenträger in KostenträgerPauschalprojekte)
                {
                    // Calls BcKostenträger directly with the given context rather than using the
                    // events, so it also works on an unsubscribed configuration. It returns false
                    // at the first ID that yields null. Duplicate IDs are each checked.
                    if (BcKostenträger.Liefere(pKontext, xKostenträger.DatenbankID) == null) return false;
                }

                return true;
            }

            /// <summary>
            /// DisplayName and Description control the text shown in the grid. The Editor attribute
            /// makes the grid open PropertyGridKostenträgerEditor for this list.
            /// </summary>
            [DisplayName("P1 Kostenträger Pauschalprojekte")]
            [Description("Definieren Sie die Kostenträger der Pauschalprojekte, deren pauschale Zeitleistungen bis zur Zeitvorgabe in die verrechenbare Zeit einfliessen.")]
            [Editor(typeof(PropertyGridKostenträgerEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public List<Kostenträger> KostenträgerPauschalprojekte
            {
                get { return mKostenträger; }
                // Assigning a new list re-subscribes its entries, so their names still resolve. A
                // null list makes the foreach in Initialisiere throw.
                set { mKostenträger = value; Initialisiere(); }
            }

            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                Konfiguration xKonfiguration = null;

                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                {
                    xKonfiguration = new Konfiguration();
                }
                else
                {
                    xKonfiguration = pXMLKonfiguration.DeSerialisiere<Konfiguration>();
                }

                // Needed for both paths: neither the constructor nor deserialisation subscribes
                // the entries, so without this step every Bezeichnung reports its ID as not found.
                xKonfiguration.Initialisiere();

                return xKonfiguration;
            }

            private void Initialisiere()
            {
                foreach (Kostenträger xKostenträger in KostenträgerPauschalprojekte)
                {
                    // Removing the handler before adding it keeps exactly one subscription per
                    // entry, even when Initialisiere runs again over entries it has already wired.
                    xKostenträger.FordertDbEintragAn -= Kostenträger_FordertDbEintragAn;
                    xKostenträger.FordertDbEintragAn += Kostenträger_FordertDbEintragAn;
                }
            }

            public class FordertDbEintragAnEventArgs : EventArgs
            {
                /// <summary>
                /// The setter is internal, so only code in this assembly fills in the ID before the
                /// event is raised.
                /// </summary>
                public Int32 KostenträgerID { get; internal set; }
            }

        }

        public class PropertyGridKostenträgerEditor : CollectionEditor
        {
            /// <summary>
            /// The item type comes from the list, so new entries are created with the parameterless
            /// Kostenträger constructor.
            /// </summary>
            public PropertyGridKostenträgerEditor() : base(typeof(List<Kostenträger>))
            {
            }

            protected override CollectionForm CreateCollectionForm()
            {
                CollectionForm xCollectionFrom = base.CreateCollectionForm();
                // CenterParent opens the editor over the window that launched it, not at a default
                // position.
                xCollectionFrom.StartPosition = FormStartPosition.CenterParent;
                // Fixed size of 800 x 600 for the collection editor window.
                xCollectionFrom.Size = new System.Drawing.Size(800, 600);
                return xCollectionFrom;
            }
        }

        /// <summary>
        /// Holds only the database ID; the display name is fetched on each read of Bezeichnung.
        /// </summary>
        public class Kostenträger
        {
            /// <summary>
            /// Stays 0 for entries created through the parameterless constructor until the user
            /// sets a real ID.
            /// </summary>
            private Int32 mDatenbankID = 0;
            /// <summary>
            /// Parameterless constructor for the collection editor and deserialisation; starts with
            /// ID 0.
            /// </summary>
            public Kostenträger() : this(0)
            {

            }
            public Kostenträger(Int32 pID)
            {
                mDatenbankID = pID;
            }

            /// <summary>
            /// Editable in the grid. Changing the ID changes the result of the next Bezeichnung
            /// read, because nothing is cached.
            /// </summary>
            public int DatenbankID
            {
                get { return mDatenbankID; }
                set { mDatenbankID = value; }
            }

            /// <summary>
            /// The property has only a getter, so the property grid shows it as read-only.
            /// </summary>
            public string Bezeichnung
            {
                get
                {
                    // Queries the database through the event on every read; with no handler or no
                    // matching record the result is null.
                    TCostUnit xKostenträger = OnFordertDbEintragAn(mDatenbankID);
                    if (xKostenträger == null)
                    {
                        // Example: for ID 7 with no record this returns "KOSTENTRÄGER MIT ID '7'
                        // NICHT GEFUNDEN!".
                        return string.Format("KOSTENTRÄGER MIT ID '{0}' NICHT GEFUNDEN!", mDatenbankID);
                    }

                    // The record's DisplayMember becomes the name shown in the grid.
                    return xKostenträger.DisplayMember;
                }
            }

            /// <summary>
            /// Example: ID 3 gives "Kostenträger mit ID '3'".
            /// </summary>
            public override string ToString()
            {
                // Uses only the ID, so it works without a subscribed handler.
                return string.Format("Kostenträger mit ID '{0}'", mDatenbankID.ToString());
            }

            /// <summary>
            /// Mirrors the Konfiguration event, but names the entry as the source.
            /// Konfiguration.Initialisiere subscribes its forwarding handler here.
            /// </summary>
            public delegate TCostUnit FordertDbEintragAnEventHandler(Kostenträger pQuelle, FordertDbEintragAnEventArgs pArgumente);
            public event FordertDbEintragAnEventHandler FordertDbEintragAn;

            protected virtual TCostUnit OnFordertDbEintragAn(int pKostenträgerID)
            {
                // Without Initialisiere, for example on an entry that was never wired, there is no
                // handler and the lookup yields null.
                if (FordertDbEintragAn != null)
                {
                    FordertDbEintragAnEventArgs xArgumente = new FordertDbEintragAnEventArgs();
                    xArgumente.KostenträgerID = pKostenträgerID;
                    return FordertDbEintragAn(this, xArgumente);
                }

                return null;
            }

            public class FordertDbEintragAnEventArgs : EventArgs
            {
                public Int32 KostenträgerID { get; internal set; }
            }

        }
        #endregion Hilfsklassen
    }
}
