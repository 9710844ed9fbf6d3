/*
 * Shows a modal error dialog for a FacException: the shared form instance stores title, message,
 * exception and owner, fills its labels and opens over the owner. Clicking the error icon passes
 * those same stored values on to Cytanex.EAP.Client.FormException.Anzeigen.
 */
using System;
using System.Windows.Forms;
using Cytanex.TimeSafe.FIBU.Common.Exceptions;

namespace Cytanex.TimeSafe.FIBU.Client.UI.Windows
{
	/// <summary>
	/// Provides a form and functionality for handling exceptions in the UI.
	/// </summary>
	public class FehlerAnzeige : Form
	{
		/// <summary>
		/// Created once when the type loads and reused for every call, so the fields below always
		/// hold the values of the most recent ExceptionAnzeigen call.
		/// </summary>
		private static FehlerAnzeige mForm = new FehlerAnzeige();

		private Exception mException;
		private string mTitel;
		private string mMeldung;
		private Form mBesitzer;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button mButtonOK;
		private System.Windows.Forms.Label mLabelProblem;
		private System.Windows.Forms.Label mLabelText;
		private System.Windows.Forms.PictureBox mFehlerIcon;

		/// <summary>
		/// Creates a new instance of the <see cref="FehlerAnzeige"/> class.
		/// </summary>
		private FehlerAnzeige()
		{
			// Must run before the Load handler is attached, since that handler reads mButtonOK and
			// mFehlerIcon; e.g. 238+30+9=277 against a client height of 280 adds nothing, while a
			// caption shrinking it to 260 adds 17.
			InitializeComponent();
			// Mono draws a tool window's caption inside the form's size, which cuts the OK button off
			// at the bottom: the form grows by what the caption takes.
			Load += delegate { Height += Math.Max(0, mButtonOK.Bottom + mFehlerIcon.Top - ClientSize.Height); };
		}

		/// <summary>
		/// Displays a message and exception in the UI.
		/// </summary>
		/// <param name="pTitel">A title for the exception.</param>
		/// <param name="pMeldung">A message that describes the exception in detail.</param>
		/// <param name="pFacException">The exception to display.</param>
		/// <param name="pBesitzer">A form or class as an exception owner.</param>
		public static void ExceptionAnzeigen(string pTitel, string pMeldung, FacException pFacException, Form pBesitzer)
		{
			mForm.Anzeigen(pTitel, pMeldung, pFacException, pBesitzer);
		}

		/// <summary>
		/// Calls <see cref="Cytanex.EAP.Client.FormException.Anzeigen">Cytanex.EAP.Client.FormException.Anzeigen()</see>.
		/// </summary>
		private void mFehlerIcon_Click(object sender, EventArgs e)
		{
			// Uses the stored fields, so it always reflects what the dialog currently shows.
			Cytanex.EAP.Client.FormException.Anzeigen(mTitel, mMeldung, mException, mBesitzer);
		}

		/// <summary>
		/// Populates the form with the specified values.
		/// </summary>
		private void Anzeigen(string pTitel, string pMeldung, FacException pFacException, Form pBesitzer)
		{
			//Attribute belegen
			mTitel = pTitel;
			mMeldung = pMeldung;
			mException = pFacException;
			mBesitzer = pBesitzer;
			//Felder füllen
			mLabelProblem.Text = mTitel;
			mLabelText.Text = pMeldung;

			// Blocks until the dialog closes; a form shown this way is hidden, not disposed, so
			// the static instance can be shown again.
			ShowDialog(pBesitzer);
		}

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Initializations
		/// <summary>
		/// OK is both accept and cancel button, so Enter or Escape also closes the dialog.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cytanex.TimeSafe.FIBU.Client.UI.Windows.FehlerAnzeige));
			this.mButtonOK = new System.Windows.Forms.Button();
			this.mLabelProblem = new System.Windows.Forms.Label();
			this.mLabelText = new System.Windows.Forms.Label();
			this.mFehlerIcon = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.mFehlerIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// mButtonOK
			// 
			this.mButtonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.mButtonOK.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mButtonOK.Location = new System.Drawing.Point(439, 238);
			this.mButtonOK.Name = "mButtonOK";
			this.mButtonOK.Size = new System.Drawing.Size(100, 30);
			this.mButtonOK.TabIndex = 0;
			this.mButtonOK.Text = "OK";
			this.mButtonOK.UseVisualStyleBackColor = true;
			// 
			// mLabelProblem
			// 
			this.mLabelProblem.AutoSize = true;
			this.mLabelProblem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mLabelProblem.Location = new System.Drawing.Point(79, 10);
			this.mLabelProblem.Name = "mLabelProblem";
			this.mLabelProblem.Size = new System.Drawing.Size(175, 14);
			this.mLabelProblem.TabIndex = 1;
			this.mLabelProblem.Text = "Es ist ein Problem aufgetaucht";
			// 
			// mLabelText
			// 
			this.mLabelText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mLabelText.Location = new System.Drawing.Point(79, 34);
			this.mLabelText.MaximumSize = new System.Drawing.Size(480, 323);
			this.mLabelText.Name = "mLabelText";
			this.mLabelText.Size = new System.Drawing.Size(460, 186);
			this.mLabelText.TabIndex = 2;
			this.mLabelText.Text = "lirum larum lkjsdölk alkdj la klkajds lkaklsjlkajsdlkj a sldkjal alksjdlkajsdl laksd " +
				"lakjsd alksdjlkajs dlaksjdlak jslkjasdlkj laskdj lakjsdlkajsdl kasj dlkasj dlkajs " +
				"dlkas d";
			// 
			// mFehlerIcon
			// 
			this.mFehlerIcon.Image = ((System.Drawing.Image)(resources.GetObject("mFehlerIcon.Image")));
			this.mFehlerIcon.Location = new System.Drawing.Point(9, 9);
			this.mFehlerIcon.Name = "mFehlerIcon";
			this.mFehlerIcon.Size = new System.Drawing.Size(64, 64);
			this.mFehlerIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.mFehlerIcon.TabIndex = 4;
			this.mFehlerIcon.TabStop = false;
			this.mFehlerIcon.Click += new System.EventHandler(this.mFehlerIcon_Click);
			// 
			// FehlerAnzeige
			// 
			this.AcceptButton = this.mButtonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.CancelButton = this.mButtonOK;
			this.ClientSize = new System.Drawing.Size(560, 280);
			this.ControlBox = false;
			this.Controls.Add(this.mFehlerIcon);
			this.Controls.Add(this.mLabelText);
			this.Controls.Add(this.mLabelProblem);
			this.Controls.Add(this.mButtonOK);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FehlerAnzeige";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.mFehlerIcon)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
