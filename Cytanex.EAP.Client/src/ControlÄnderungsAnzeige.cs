/*
 * Marks controls with the error-provider icon and a tooltip text, and remembers each marked
 * control so all marks can be cleared at once. Every mark goes through the hiding SetError, which
 * adds the control to mItems once before passing the text to the base provider. Clearing sets the
 * text to empty instead of removing the entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cytanex.EAP.Client
{
    /// <summary>
    /// zeigt in einem Tooltip an, daß das Kontrollkästchen geändert wurde
    /// </summary>
    public class ControlÄnderungsAnzeige : ErrorProvider
    {
        /// <summary>
        /// Controls that got a text through this class's SetError, each listed once. Entries stay
        /// after clearing, so AlleLöschen also revisits controls that are already cleared.
        /// </summary>
        protected List<Control> mItems = new List<Control>();
        public ControlÄnderungsAnzeige()
            : base()
        {
            InitializeComponent();
        }

        public ControlÄnderungsAnzeige(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Anzeigen
        /// </summary>
        /// <param name="pControl"></param>
        public void Anzeigen(Control pControl)
        {
            Anzeigen(pControl, "geändert");
        }

        /// <summary>
        /// Anzeigen
        /// </summary>
        /// <param name="pControl"></param>
        /// <param name="pText"></param>
        public void Anzeigen(Control pControl, string pText)
        {
            SetError(pControl, pText);
        }

        /// <summary>
        /// Löschen
        /// </summary>
        /// <param name="pControl"></param>
        public void Löschen(Control pControl)
        {
            // An empty text makes the base provider hide the icon for this control, while the
            // control stays in mItems.
            Anzeigen(pControl, "");
        }

        /// <summary>
        /// AlleLöschen
        /// </summary>
        public void AlleLöschen()
        {
            foreach (Control ctrl in mItems)
            {
                Löschen(ctrl);
            }
        }

        /// <summary>
        /// SetError
        /// </summary>
        /// <param name="pControl"></param>
        /// <param name="pText"></param>
        new public void SetError(Control pControl, string pText)
        {
            // SetError is hidden with new, not overridden, so calls made through an
            // ErrorProvider-typed reference skip this tracking.
            if (!mItems.Contains(pControl))
            {
                mItems.Add(pControl);
            }
            base.SetError(pControl, pText);
        }

        private IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlÄnderungsAnzeige));
           ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
