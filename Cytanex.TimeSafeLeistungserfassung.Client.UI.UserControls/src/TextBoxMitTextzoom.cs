/*
 * Lets the user scale the editor's font with Ctrl and the mouse wheel, and reports each new zoom
 * to listeners. OnMouseWheel computes the next percentage and clamps it. It then rebuilds Font
 * from a base size captured when the zoom leaves 100 % and raises the event. The current
 * percentage and the base size are the state kept between calls.
 */
using Infragistics.Win.UltraWinEditors;

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Textfeld, dessen Schrift sich mit Ctrl + Mausrad vergrössern und verkleinern lässt (in Schritten von 10 %,
    /// zwischen 50 % und 400 %). Jede Änderung wird mit <see cref="_TextzoomGeändert"/> gemeldet.
    /// </summary>
    public class TextBoxMitTextzoom : UltraTextEditor
    {
        public delegate void TextzoomGeändertEventHandler(TextBoxMitTextzoom pQuelle, TextzoomGeändertEventArgs pArgumente);

        public class TextzoomGeändertEventArgs : EventArgs
        {
            public TextzoomGeändertEventArgs(int pZoomFaktorInProzent)
            {
                ZoomFaktorInProzent = pZoomFaktorInProzent;
            }

            public int ZoomFaktorInProzent { get; private set; }
        }

        const int ZoomSchritt = 10;
        const int ZoomMinimum = 50;
        const int ZoomMaximum = 400;

        int mZoomFaktorInProzent = 100;
        float mSchriftgrösseOhneZoom;

        public event TextzoomGeändertEventHandler _TextzoomGeändert;

        /// <summary>
        /// Der aktuelle Zoom der Schrift in Prozent der Schriftgrösse ohne Zoom.
        /// </summary>
        public int ZoomFaktorInProzent
        {
            get { return mZoomFaktorInProzent; }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if ((ModifierKeys & Keys.Control) != Keys.Control)
            {
                base.OnMouseWheel(e);
                return;
            }
            // Only the sign of the delta counts, so a fast wheel turn still moves one step: 100
            // becomes 110 or 90.
            int lZoom = mZoomFaktorInProzent + Math.Sign(e.Delta) * ZoomSchritt;
            lZoom = Math.Max(ZoomMinimum, Math.Min(ZoomMaximum, lZoom));
            // At a limit the clamp returns the current value, so nothing changes and no event is
            // raised.
            if (lZoom == mZoomFaktorInProzent)
            {
                return;
            }
            // The base size is read only when leaving 100 %, while Font is still unzoomed. With a
            // 10 pt base, 110 % gives 11 pt, and going back to 100 % gives 10 pt.
            if (mZoomFaktorInProzent == 100)
            {
                mSchriftgrösseOhneZoom = Font.Size;
            }
            mZoomFaktorInProzent = lZoom;
            Font = new Font(Font.FontFamily, mSchriftgrösseOhneZoom * lZoom / 100f, Font.Style);
            _TextzoomGeändert?.Invoke(this, new TextzoomGeändertEventArgs(lZoom));
        }
    }
}
