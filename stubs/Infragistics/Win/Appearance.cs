// Stand-in for the Infragistics control library (Infragistics.Win): appearance settings,
// kept as plain properties and applied to the Windows Forms controls where they map directly.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// Darstellungseinstellungen eines Elements (Farben, Bild, Ausrichtung, Schrift).
    /// </summary>
    public partial class Appearance : Infragistics.Shared.SubObjectBase, ICloneable
    {
        private FontData mFontData = new FontData();

        public Appearance() { }

        public Appearance(string pKey) { Key = pKey; }

        public string Key { get; set; }
        public int AlphaLevel { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public Alpha BackColorAlpha { get; set; }
        public Color BackColorDisabled { get; set; } = Color.Empty;
        public Color BackColorDisabled2 { get; set; } = Color.Empty;
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Alpha BorderAlpha { get; set; }
        public Color BorderColor { get; set; } = Color.Empty;
        public Color BorderColor2 { get; set; } = Color.Empty;
        public Cursor Cursor { get; set; }
        public FontData FontData { get { return mFontData; } }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color ForeColorDisabled { get; set; } = Color.Empty;
        public Alpha ForegroundAlpha { get; set; }
        public object Image { get; set; }
        public Alpha ImageAlpha { get; set; }
        public Image ImageBackground { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public Alpha ThemedElementAlpha { get; set; }

        /// <summary>Ausrichtung als Text, wie der Designer sie schreibt ("Right", "Center" ...).</summary>
        public string TextHAlignAsString
        {
            get { return TextHAlign.ToString(); }
            set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        }

        public string TextVAlignAsString
        {
            get { return TextVAlign.ToString(); }
            set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }
        }

        /// <summary>Liefert das Bild als Image, sofern eines gesetzt ist.</summary>
        internal Image ImageAlsBild { get { return Image as Image; } }

        object ICloneable.Clone() { return Clone(); }

        /// <summary>Kopie der Darstellung.</summary>
        public Appearance Clone()
        {
            Appearance lKopie = (Appearance)MemberwiseClone();
            lKopie.mFontData = mFontData.Kopie();
            return lKopie;
        }

        /// <summary>
        /// In this stub Reset leaves the alpha settings, disabled colors, cursor, image alignment,
        /// gradient alignment and text trimming as they were. The library's Reset returns every
        /// property to its default.
        /// </summary>
        public void Reset()
        {
            Appearance lLeer = new Appearance();
            BackColor = lLeer.BackColor; BackColor2 = lLeer.BackColor2; ForeColor = lLeer.ForeColor;
            BorderColor = lLeer.BorderColor; BorderColor2 = lLeer.BorderColor2; Image = null; ImageBackground = null;
            BackGradientStyle = GradientStyle.Default; TextHAlign = HAlign.Default; TextVAlign = VAlign.Default;
            mFontData = new FontData();
        }

        public void ResetBackColor() { BackColor = Color.Empty; }

        public void ResetForeColor() { ForeColor = Color.Empty; }

        /// <summary>Überträgt Farben, Schrift und Ausrichtung auf eine Zelle der Anzeige.</summary>
        internal void AufStilAnwenden(DataGridViewCellStyle pStil, Font pBasisSchrift)
        {
            if (!BackColor.IsEmpty && BackColorAlpha != Alpha.Transparent) pStil.BackColor = BackColor;
            if (!ForeColor.IsEmpty) pStil.ForeColor = ForeColor;
            if (TextHAlign == HAlign.Right) pStil.Alignment = DataGridViewContentAlignment.MiddleRight;
            else if (TextHAlign == HAlign.Center) pStil.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (TextHAlign == HAlign.Left) pStil.Alignment = DataGridViewContentAlignment.MiddleLeft;
            if (pBasisSchrift != null && mFontData.HatStil)
                pStil.Font = new Font(pBasisSchrift, mFontData.Stil(pBasisSchrift.Style));
        }

        /// <summary>Überträgt Farben, Schrift und Ausrichtung auf ein Control.</summary>
        internal void AufControlAnwenden(Control pControl)
        {
            if (pControl == null) return;
            if (!BackColor.IsEmpty && BackColorAlpha != Alpha.Transparent) pControl.BackColor = BackColor;
            if (!ForeColor.IsEmpty) pControl.ForeColor = ForeColor;
            if (mFontData.HatStil || mFontData.SizeInPoints > 0 || !string.IsNullOrEmpty(mFontData.Name))
            {
                Font lBasis = pControl.Font;
                pControl.Font = new Font(string.IsNullOrEmpty(mFontData.Name) ? lBasis.FontFamily.Name : mFontData.Name,
                                         mFontData.SizeInPoints > 0 ? mFontData.SizeInPoints : lBasis.SizeInPoints,
                                         mFontData.Stil(lBasis.Style));
            }
        }
    }

    /// <summary>Basis der Darstellungsobjekte.</summary>
    public abstract partial class AppearanceBase : Infragistics.Shared.SubObjectBase { }

    /// <summary>
    /// Schrifteinstellungen einer Darstellung.
    /// </summary>
    public partial class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }
        public DefaultableBoolean Strikeout { get; set; }
        public DefaultableBoolean Underline { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }

        public string BoldAsString { get { return Bold.ToString(); } set { Bold = Parse(value); } }
        public string ItalicAsString { get { return Italic.ToString(); } set { Italic = Parse(value); } }
        public string StrikeoutAsString { get { return Strikeout.ToString(); } set { Strikeout = Parse(value); } }
        public string UnderlineAsString { get { return Underline.ToString(); } set { Underline = Parse(value); } }

        private static DefaultableBoolean Parse(string pWert)
        {
            return (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), pWert, true);
        }

        internal bool HatStil
        {
            get { return Bold != DefaultableBoolean.Default || Italic != DefaultableBoolean.Default || Strikeout != DefaultableBoolean.Default || Underline != DefaultableBoolean.Default; }
        }

        internal FontStyle Stil(FontStyle pBasis)
        {
            FontStyle lStil = pBasis;
            lStil = Setze(lStil, FontStyle.Bold, Bold);
            lStil = Setze(lStil, FontStyle.Italic, Italic);
            lStil = Setze(lStil, FontStyle.Strikeout, Strikeout);
            lStil = Setze(lStil, FontStyle.Underline, Underline);
            return lStil;
        }

        private static FontStyle Setze(FontStyle pStil, FontStyle pFlag, DefaultableBoolean pWert)
        {
            if (pWert == DefaultableBoolean.True) return pStil | pFlag;
            if (pWert == DefaultableBoolean.False) return pStil & ~pFlag;
            return pStil;
        }

        internal FontData Kopie() { return (FontData)MemberwiseClone(); }
    }

    /// <summary>Mehrere Darstellungen eines Werkzeugs oder einer Gruppe (gross/klein).</summary>
    public partial class AppearancesHolder
    {
        public Appearance Appearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance HotTrackAppearance { get; set; }
    }

    /// <summary>Ganzzahl, die auch "Standard" sein kann.</summary>
    public partial struct DefaultableInteger
    {
        private readonly int? mWert;

        public DefaultableInteger(int pWert) { mWert = pWert; }

        public bool IsDefault { get { return !mWert.HasValue; } }
        public int Value { get { return mWert ?? 0; } }

        public static DefaultableInteger Default { get { return new DefaultableInteger(); } }
    }
}
