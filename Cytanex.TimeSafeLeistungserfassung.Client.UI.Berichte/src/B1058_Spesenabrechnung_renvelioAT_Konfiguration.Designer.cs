namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class B1058_Spesenabrechnung_renvelioAT_Konfiguration
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1058_Spesenabrechnung_renvelioAT_Konfiguration));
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
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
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
			// B1058_Spesenabrechnung_renvelioAT_Konfiguration
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(503, 400);
			this.Controls.Add(this.ultraGroupBox2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "B1058_Spesenabrechnung_renvelioAT_Konfiguration";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Konfiguration renvelio Spesenabrechnung";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.B1058_Spesenabrechnung_renvelioAT_Konfiguration_FormClosing);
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

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PropertyGrid mPropertyGridKonfiguration;
		private Infragistics.Win.Misc.UltraGroupBox mGroupBoxOben;
		public Infragistics.Win.Misc.UltraGroupBox mGroupBoxFuss;
		private Infragistics.Win.Misc.UltraButton mButtonAbbrechen;
		private Infragistics.Win.Misc.UltraButton mButtonOK;
	}
}
