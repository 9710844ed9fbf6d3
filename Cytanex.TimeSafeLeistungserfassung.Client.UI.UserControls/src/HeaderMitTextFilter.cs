/*
 * Builds a header bar with a title label, a left-hand image, a search text box, a filter-reset
 * button and an expand/collapse toggle, with its public properties passing settings straight to
 * those child controls. Expanding or collapsing, whether from the toggle or from Expandiere and
 * KlappeZusammen, reaches subscribers only through OnCollapseExpand and the _CollapseExpand event.
 * The inherited flag mEreignisseUnterdrücken stops the toggle handler and the reset button from
 * reacting while it is true. Aktivieren clears that flag at the end of activation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	public partial class HeaderMitTextFilter : BasisControl, ICollapseExpandView
	{
		#region Konstruktor
		public HeaderMitTextFilter() : base()
		{
			InitializeComponent();
		}

		public HeaderMitTextFilter(String pTitel)
			: this(pTitel, null)
		{ }

		/// <summary>
		/// Chains to the parameterless constructor so that InitializeComponent has created the
		/// label and picture box before the setters below use them; the one-argument overload
		/// passes null here, which hides the image.
		/// </summary>
		public HeaderMitTextFilter(String pTitel, Bitmap pBild)
			: this()
    {
			_Titel = pTitel;
			_Bild = pBild;
		}
		#endregion

		#region Aktivieren
		/// <summary>
		/// Methode die innerhalb der Aktivierung aufgerufen wird
		/// </summary>
		public override void Aktivieren(IKontext pKontext, Interfaces.IView pBesitzer)
		{
			mUltraCheckEditorExpandCollaps.DrawFilter = new NoFocusRect();
			base.Aktivieren(pKontext, pBesitzer);
			// Clearing the flag only after base activation lets the toggle and the reset button
			// react to the user from this point on.
			this.mEreignisseUnterdrücken = false;
		}
		#endregion

		#region Eigenschaften

		#region Grundkonfiguration
		[Browsable(true)]
		[Localizable(true)]
		public String _Titel
		{
			get
			{
				return mUltraLabelTitel.Text;
			}
			set
			{
				mUltraLabelTitel.Text = value;
				
				// A null, empty or whitespace-only title hides the label, so no blank label takes
				// up space in the header.
				if (String.IsNullOrWhiteSpace(mUltraLabelTitel.Text))
				{
					mUltraLabelTitel.Visible = false;
				}
				else
				{
					mUltraLabelTitel.Visible = true;
				}
			}
		}

		[Browsable(true)]
		public Bitmap _Bild
		{
			get
			{
				return (Bitmap) mUltraPictureBoxSymbolLinks.Image;
			}
			set
			{
				mUltraPictureBoxSymbolLinks.Image = value;
				// Checks the image now stored, so assigning null hides the picture box.
				if (mUltraPictureBoxSymbolLinks.Image == null)
				{
					mUltraPictureBoxSymbolLinks.Visible = false;
				}
				else
				{
					mUltraPictureBoxSymbolLinks.Visible = true;
				}
			}
		}

		[Browsable(true)]
		public bool _Filter
		{
			get
			{
				return mSucheTextBox.Visible;
			}
			set
			{
				mSucheTextBox.Visible = value;
			}
		}

		[Browsable(true)]
		public System.Windows.Forms.DockStyle _FilterDockStyle
		{
			get
			{
				return mSucheTextBox.Dock;
			}
			set
			{
				mSucheTextBox.Dock = value;
			}
		}

		[Browsable(true)]
		public System.Drawing.Size _FilterSize
		{
			get
			{
				return mSucheTextBox.Size;
			}
			set
			{
				mSucheTextBox.Size = value;
			}
		}

		[Browsable(true)]
		[Localizable(true)]
		public String _FilterInitialText
		{
			get
			{
				return mSucheTextBox._InitialText;
			}
			set
			{
				mSucheTextBox._InitialText = value;
			}
		}

		[Browsable(true)]
		public bool _ErweiterterFilter
		{
			get
			{
				return mUltraCheckEditorExpandCollaps.Visible;
			}
			set
			{
				mUltraCheckEditorExpandCollaps.Visible = value;
			}
		}

		[Browsable(true)]
		public bool _FilterZurücksetzen
		{
			get
			{
				return mButtonFilterZurücksetzen.Visible;
			}
			set
			{
				mButtonFilterZurücksetzen.Visible = value;
			}
		}

		[Browsable(true)]
		public System.Drawing.Font _Schriftart
		{
			get
			{
				return mUltraLabelTitel.Font;
			}
			set
			{
				mUltraLabelTitel.Font = value;
			}
		}
		#endregion //Grundkonfiguration
		#region Referenzen

		public Interfaces.IFilterView TextFilterView
		{
			get
			{
				return (mSucheTextBox);
			}
		}
		#endregion //Referenzen

		#endregion //Eigenschaften
		#region Methoden
		#region ICollapseExpandView Member
		public event CollapseExpandEventHandler _CollapseExpand;
		/// <summary>
		/// Expandiert den Filter
		/// </summary>
		public void Expandiere()
		{
			// With the flag set, the CheckedChanged handler returns early, so the line after
			// raises the single event. It is raised even when Checked was already true and nothing
			// changed.
			this.mEreignisseUnterdrücken = true;
			this.mUltraCheckEditorExpandCollaps.Checked = true;
			this.OnCollapseExpand(new CollapseExpandEventArgs(this.mUltraCheckEditorExpandCollaps.Checked));
			this.mEreignisseUnterdrücken = false;
		}

		/// <summary>
		/// Klappt den Filter zusammen
		/// </summary>
		public void KlappeZusammen()
		{

			this.mEreignisseUnterdrücken = true;
			this.mUltraCheckEditorExpandCollaps.Checked = false;
			this.OnCollapseExpand(new CollapseExpandEventArgs(this.mUltraCheckEditorExpandCollaps.Checked));
			this.mEreignisseUnterdrücken = false;
		}

		public bool IstExpandiert
		{
			get
			{
				// A hidden toggle counts as collapsed even if it is still checked.
				return (this.mUltraCheckEditorExpandCollaps.Visible && this.mUltraCheckEditorExpandCollaps.Checked);
			}
		}
		#endregion
		#region Ereignisbehandlung
		private void mUltraCheckEditorExpandCollaps_CheckedChanged(object sender, EventArgs e)
		{
			// Changes made by Expandiere and KlappeZusammen are ignored here because those methods
			// raise the event themselves.
			if (this.mEreignisseUnterdrücken)
			{
				return;
			}

			this.OnCollapseExpand(new CollapseExpandEventArgs(this.mUltraCheckEditorExpandCollaps.Checked));
		}

		private void mButtonFilterZurücksetzen_Click(object sender, EventArgs e)
		{
			if (mEreignisseUnterdrücken)
			{
				return;
			}

			this.Cursor = Cursors.WaitCursor;
			// The reset runs inside the search box as a requested action, with this header as
			// sender, and the wait cursor stays up for its duration.
			this.mSucheTextBox.FühreAktionAus(this, ViewAktionAngefordertEventArgs.AktionWert.FilterZurücksetzen);
			this.Cursor = Cursors.Default;
		}
		#endregion //Ereignisbehandlung
		protected void OnCollapseExpand(CollapseExpandEventArgs args)
		{
			// If there are no subscribers, the call does nothing.
			if (_CollapseExpand != null)
			{
				_CollapseExpand(this, args);
			}
		}
		#endregion //Methoden
	}
}
