// Stand-in for the Infragistics control library (Infragistics.Win.FormattedLinkLabel): a label
// whose value is formatted text with links (<a href="...">text</a>); shown as plain text with the
// links clickable, a click raises LinkClicked with the link's reference.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
    public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);

    public partial class LinkClickedEventArgs : EventArgs
    {
        public LinkClickedEventArgs(string pLinkRef, string pLinkText) { LinkRef = pLinkRef; LinkText = pLinkText; }
        public string LinkRef { get; private set; }
        public string LinkText { get; private set; }
        /// <summary>
        /// Nothing in this stub reads OpenLink, so a handler that sets it opens nothing, whereas
        /// the Infragistics label opens the link itself when it stays true.
        /// </summary>
        public bool OpenLink { get; set; }
    }

    /// <summary>Wandelt den formatierten Text in Anzeigetext und Verweise.</summary>
    internal static class FormatierterText
    {
        private static readonly Regex mVerweis = new Regex("<a\\s+[^>]*href\\s*=\\s*[\"']([^\"']*)[\"'][^>]*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex mMarke = new Regex("<[^>]+>");

        /// <summary>
        /// All markup other than links, &lt;br&gt; and &lt;/p&gt; is dropped, so bold, colour and
        /// other formatting are lost here, unlike the Infragistics controls, which render them.
        /// </summary>
        internal static string Zerlegen(string pWert, List<Tuple<int, int, string>> pVerweise)
        {
            if (string.IsNullOrEmpty(pWert)) return string.Empty;
            string lText = Regex.Replace(pWert, "<br\\s*/?>", "\n", RegexOptions.IgnoreCase);
            lText = Regex.Replace(lText, "</p>", "\n", RegexOptions.IgnoreCase);
            StringBuilder lErgebnis = new StringBuilder();
            int lPosition = 0;
            foreach (Match lTreffer in mVerweis.Matches(lText))
            {
                lErgebnis.Append(Entschlüsseln(mMarke.Replace(lText.Substring(lPosition, lTreffer.Index - lPosition), string.Empty)));
                string lVerweisText = Entschlüsseln(mMarke.Replace(lTreffer.Groups[2].Value, string.Empty));
                pVerweise.Add(Tuple.Create(lErgebnis.Length, lVerweisText.Length, lTreffer.Groups[1].Value));
                lErgebnis.Append(lVerweisText);
                lPosition = lTreffer.Index + lTreffer.Length;
            }
            lErgebnis.Append(Entschlüsseln(mMarke.Replace(lText.Substring(lPosition), string.Empty)));
            return lErgebnis.ToString();
        }

        private static string Entschlüsseln(string pText)
        {
            return System.Net.WebUtility.HtmlDecode(pText.Replace("&edsp;", " "));
        }
    }

    /// <summary>
    /// Beschriftung mit formatiertem Text und Verweisen.
    /// </summary>
    public partial class UltraFormattedLinkLabel : LinkLabel
    {
        private object mValue;

        public UltraFormattedLinkLabel() { AutoSize = false; }

        public object Value
        {
            get { return mValue; }
            set
            {
                mValue = value;
                List<Tuple<int, int, string>> lVerweise = new List<Tuple<int, int, string>>();
                Text = FormatierterText.Zerlegen(value == null ? null : value.ToString(), lVerweise);
                Links.Clear();
                foreach (Tuple<int, int, string> lVerweis in lVerweise) Links.Add(lVerweis.Item1, lVerweis.Item2, lVerweis.Item3);
            }
        }

        public Appearance Appearance { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }

        public new event LinkClickedEventHandler LinkClicked;

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            if (LinkClicked != null) LinkClicked(this, new LinkClickedEventArgs(e.Link.LinkData as string, Text.Substring(e.Link.Start, e.Link.Length)));
        }
    }

    /// <summary>
    /// Editor für formatierten Text (hier: Anzeige des Textes ohne Formatierung).
    /// </summary>
    public partial class UltraFormattedTextEditor : RichTextBox
    {
        private object mValue;

        public object Value
        {
            get { return mValue; }
            set
            {
                mValue = value;
                Text = FormatierterText.Zerlegen(value == null ? null : value.ToString(), new List<Tuple<int, int, string>>());
            }
        }

        public Appearance Appearance { get; set; }
    }
}
