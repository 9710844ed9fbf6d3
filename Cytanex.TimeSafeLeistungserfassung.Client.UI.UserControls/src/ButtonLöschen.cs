/*
 * Shows a transparent, hand-cursor picture that acts as a delete button. Setting Enabled through
 * this type swaps between an active image and a greyed-out image, so the picture reflects whether
 * the control accepts input.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class ButtonLöschen : PictureBox
    {
        private IContainer components = null;

        public ButtonLöschen()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// This property hides Control.Enabled rather than overriding it, so the image swap happens
        /// only when the property is set through a ButtonLöschen reference. Setting it through a
        /// Control or PictureBox reference changes the state but keeps the old image.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                if (value)
                {
                    this.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
                }
                else
                {
                    this.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16_dis;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starts with the enabled image to match the default enabled state. ApplyResources runs
        /// afterwards, so any values stored under "$this" in the resources take precedence over the
        /// settings above it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ButtonLöschen));
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // löschen
            // 
            this.BackColor = Color.Transparent;
            this.Cursor = Cursors.Hand;
            this.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            resources.ApplyResources(this, "$this");
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
