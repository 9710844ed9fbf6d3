/*
 * Shows and saves settings in two property grids on one panel. The application settings are bound
 * once when the panel loads. The export grid is rebuilt from the export provider on each
 * activation, and again whenever the stored export format differs from the one last shown.
 * mLetzterProvider and mAktuelleExportKonfiguration track that pair, and mNeustartVerlangen
 * carries a restart warning from the connection dialog to DeAktivieren, which saves both settings
 * objects.
 */
using System;
using System.Windows.Forms;
using Cytanex.EAP.Client;
using Cytanex.EAP.Common.Logging;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.Interfaces;
using static Cytanex.TimeSafe.FIBU.Common.Konstanten;
using Cytanex.TimeSafe.FIBU.Server.DomainLayer.Facades;

namespace Cytanex.TimeSafe.FIBU.Client.UI.Windows
    {
    /// <summary>
    /// Settings page: the upper grid edits the application settings, the lower one the
    /// configuration of the currently chosen export format.
    /// </summary>
    public  class PanelEinstellungen : PanelBasis
        {
        private static readonly ILogger mLogger = LogFactory.Neu(typeof(PanelEinstellungen));
        /// <summary>
        /// Set only after the connection dialog returns OK; read and cleared in DeAktivieren.
        /// </summary>
        private bool mNeustartVerlangen;
        /// <summary>
        /// The object shown in the lower grid; it is saved before being replaced and on every leave
        /// of the panel.
        /// </summary>
        private IExportKonfiguration mAktuelleExportKonfiguration;
        private Label label1;
        private PropertyGrid PropApplikation;
        private Label LabelFIBUTitel;
        private PropertyGrid PropExport;
        /// <summary>
        /// Starts as a value outside the enum so the first comparison with the chosen export format
        /// always differs.
        /// </summary>
        private ExportProvider mLetzterProvider = (ExportProvider)(-1);

        public PanelEinstellungen()
            {
            InitializeComponent();
            }

        private void Panel_Load(object sender, EventArgs e)
            {
            ControlsPausieren();
            // The application settings are bound only here at Load; later activations rebuild only
            // the export grid.
            PropApplikation.SelectedObject = GlobaleDaten.Einstellungen;
            ControlsReaktivieren();
            }

        public override void Aktivieren(IOptionen pOptionen)
            {
            base.Aktivieren(pOptionen);
            // Runs on every activation, even with an unchanged format, so the provider's
            // Konfiguration is fetched anew each time.
            ZeigeExportKonfiguration();
            }

        public override void DeAktivieren()
            {
            base.DeAktivieren();
            // Both settings objects are saved on every leave, whether or not anything was edited.
            GlobaleDaten.Einstellungen.Speichern();
            // Assumes Aktivieren ran before; mAktuelleExportKonfiguration is only set in
            // ZeigeExportKonfiguration.
            mAktuelleExportKonfiguration.Speichern();

            if (mNeustartVerlangen)
                {
                MessageBox.Show(@"Die vorgenommenen Änderungen werden erst nach einem Neustart der Anwendung wirksam! ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reset so the restart warning appears once per change, not on every later leave.
                mNeustartVerlangen = false;
                }
            }

        private void PropApplikation_SelectedGridItemChanged(object sender, SelectedGridItemChangedEventArgs e)
            {
            // Selecting the connection row opens the dialog at once; the grid does not edit this
            // value itself.
            switch (e.NewSelection.Label)
                {
                // Matched by the row's display text, so this label must equal the property's
                // display name exactly.
                case "P1 Datenbank Verbindung":
                    {
                    string datenbankverbindung = GlobaleDaten.Einstellungen._Datenbankverbindung;
                    // The dialog edits a local copy through ref, so Cancel leaves the stored
                    // connection untouched.
                    if (DBVerbindungsDialog.Anzeigen(ref datenbankverbindung, "Bitte wählen Sie eine Datenbank aus") == DialogResult.OK)
                        {
                        GlobaleDaten.Einstellungen.Datenbankverbindung = datenbankverbindung;
                        // A new connection only takes effect after restart, so DeAktivieren shows
                        // the warning.
                        mNeustartVerlangen = true;
                        }

                    // Each selection of this row adds the handler again, so it can end up
                    // subscribed several times.
                    Application.ThreadException += Programm.Application_ThreadException;
                    break;
                    }
                }

            // Only a changed export format needs a new configuration object in the lower grid.
            if (mLetzterProvider == GlobaleDaten.Einstellungen.ExportFormat)
                {
                // The check runs only when the grid selection moves, so a newly picked format
                // appears once another row is selected.
                return;
                }

            ZeigeExportKonfiguration();
            }

        private void ZeigeExportKonfiguration()
            {
            { // wenn Konfiguration und Provider von einander abweichen 
              // muss eine neue Konfiguration erstellt werden!
            if (mAktuelleExportKonfiguration != null)
                {
                // The previous configuration is saved before it is replaced, so edits to it are
                // not lost on a format switch.
                mAktuelleExportKonfiguration.Speichern();
                }

            // The provider is looked up from the currently stored format; its Bezeichnung titles
            // the lower grid and its Konfiguration fills it.
            IExportProvider export = FacExport.LiefereExportProvider(GlobaleDaten.Einstellungen.ExportFormat);

            LabelFIBUTitel.Text = "Einstellungen für '" + export.Bezeichnung + "'";

            mAktuelleExportKonfiguration = export.Konfiguration;
            // Updated together with the shown configuration, so both always belong to the same
            // format.
            mLetzterProvider = GlobaleDaten.Einstellungen.ExportFormat;
            PropExport.SelectedObject = mAktuelleExportKonfiguration;
            }
            }

        /// <summary>
        /// Lays out the application grid on top (y 27, height 257) and the export grid below (y
        /// 315), and wires Load and the upper grid's selection handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.PropApplikation = new System.Windows.Forms.PropertyGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.LabelFIBUTitel = new System.Windows.Forms.Label();
            this.PropExport = new System.Windows.Forms.PropertyGrid();
            ((System.ComponentModel.ISupportInitialize)(this.Details)).BeginInit();
            this.Details.SuspendLayout();
            this.SuspendLayout();
            // 
            // Details
            // 
            this.Details.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            this.Details.Controls.Add(this.LabelFIBUTitel);
            this.Details.Controls.Add(this.PropExport);
            this.Details.Controls.Add(this.label1);
            this.Details.Controls.Add(this.PropApplikation);
            this.Details.Text = "";
            // 
            // PropApplikation
            // 
            this.PropApplikation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PropApplikation.CategoryForeColor = System.Drawing.Color.WhiteSmoke;
            this.PropApplikation.CommandsBackColor = System.Drawing.Color.WhiteSmoke;
            this.PropApplikation.CommandsForeColor = System.Drawing.Color.WhiteSmoke;
            this.PropApplikation.CommandsVisibleIfAvailable = false;
            this.PropApplikation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PropApplikation.HelpBackColor = System.Drawing.Color.WhiteSmoke;
            this.PropApplikation.Location = new System.Drawing.Point(16, 27);
            this.PropApplikation.Name = "PropApplikation";
            this.PropApplikation.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.PropApplikation.Size = new System.Drawing.Size(854, 257);
            this.PropApplikation.TabIndex = 0;
            this.PropApplikation.ToolbarVisible = false;
            this.PropApplikation.ViewBackColor = System.Drawing.Color.WhiteSmoke;
            this.PropApplikation.SelectedGridItemChanged += new System.Windows.Forms.SelectedGridItemChangedEventHandler(this.PropApplikation_SelectedGridItemChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Anwendungseinstellungen";
            // 
            // LabelFIBUTitel
            // 
            this.LabelFIBUTitel.AutoSize = true;
            this.LabelFIBUTitel.BackColor = System.Drawing.Color.Transparent;
            this.LabelFIBUTitel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFIBUTitel.Location = new System.Drawing.Point(13, 296);
            this.LabelFIBUTitel.Name = "LabelFIBUTitel";
            this.LabelFIBUTitel.Size = new System.Drawing.Size(118, 14);
            this.LabelFIBUTitel.TabIndex = 3;
            this.LabelFIBUTitel.Text = "Einstellungen für XXXX";
            // 
            // PropExport
            // 
            this.PropExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PropExport.CommandsVisibleIfAvailable = false;
            this.PropExport.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PropExport.HelpBackColor = System.Drawing.Color.WhiteSmoke;
            this.PropExport.Location = new System.Drawing.Point(16, 315);
            this.PropExport.Name = "PropExport";
            this.PropExport.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.PropExport.Size = new System.Drawing.Size(854, 248);
            this.PropExport.TabIndex = 2;
            this.PropExport.ToolbarVisible = false;
            this.PropExport.ViewBackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // PanelEinstellungen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PanelEinstellungen";
            this.Load += new System.EventHandler(this.Panel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Details)).EndInit();
            this.Details.ResumeLayout(false);
            this.Details.PerformLayout();
            this.ResumeLayout(false);

        }
        }
    }
