using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Skaliert Bilder auf die Bildschirmauflösung des Controls (die Bilder sind für 96 DPI gezeichnet).
    /// </summary>
    public static class HighDPISupport
    {
        const float StandardDpi = 96f;

        /// <summary>
        /// Liefert das Bild in der Grösse für die Auflösung des Controls; bei 96 DPI das Bild selbst.
        /// </summary>
        public static Image SkaliereBild(Control pControl, Image pBild)
        {
            if (pBild == null || pControl == null)
            {
                return pBild;
            }
            float lFaktor = LiefereFaktor(pControl);
            if (lFaktor <= 1.0f)
            {
                return pBild;
            }
            return new Bitmap(pBild, new Size((int)(pBild.Width * lFaktor), (int)(pBild.Height * lFaktor)));
        }

        /// <summary>
        /// Skaliert einmal je Dialog die Bilder seiner Knöpfe, Labels und PictureBoxen.
        /// </summary>
        public static void SkaliereBilder(BasisDialog pDialog)
        {
            if (pDialog.WurdeSkaliert)
            {
                return;
            }
            pDialog.WurdeSkaliert = true;
            SkaliereBilderDerControls(pDialog, pDialog);
        }

        static void SkaliereBilderDerControls(Control pControl, Control pBezug)
        {
            foreach (Control lControl in pControl.Controls)
            {
                if (lControl is ButtonBase lButton)
                {
                    lButton.Image = SkaliereBild(pBezug, lButton.Image);
                }
                else if (lControl is Label lLabel)
                {
                    lLabel.Image = SkaliereBild(pBezug, lLabel.Image);
                }
                else if (lControl is PictureBox lPictureBox)
                {
                    lPictureBox.Image = SkaliereBild(pBezug, lPictureBox.Image);
                }
                SkaliereBilderDerControls(lControl, pBezug);
            }
        }

        static float LiefereFaktor(Control pControl)
        {
            using (Graphics lGraphics = pControl.CreateGraphics())
            {
                return lGraphics.DpiX / StandardDpi;
            }
        }
    }
}
