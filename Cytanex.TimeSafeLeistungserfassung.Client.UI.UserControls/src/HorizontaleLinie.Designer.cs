namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class HorizontaleLinie
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HorizontaleLinie));
            this.SuspendLayout();
            // 
            // HorizontaleLinie
            // 
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ForeColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(this, "$this");
            this.Resize += new System.EventHandler(this.HorizontaleLinie_Resize);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
