using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// One entry of the activity history (AktivitätenVerlaufContainer): an activity (TTask) or one of its steps
    /// (Aktivitaetsschritt), shown as a framed text. Its members, as the container uses them:
    /// Erzeuge(kontext, objekt, top, left, width), the design
    /// properties _VerlaufSymbolSichtbar, _RahmenStil, _Hintergrundfarbe, and FordertAktionAn with the entry as
    /// the selected entry. A click asks for Eigenschaften; a double click on a step with a document asks for
    /// ZeigeDokument.
    /// </summary>
    public class AktivitätenVerlaufElement : BasisControl
    {
        const int Höhe = 40;
        const int SymbolBreite = 14;

        readonly UltraLabel mText = new UltraLabel();
        readonly Label mVerlaufSymbol = new Label();
        IDatenObjekt mObjekt;
        bool mVerlaufSymbolSichtbar;
        UIElementBorderStyle mRahmenStil = UIElementBorderStyle.Rounded1;
        Color mHintergrundfarbe = Color.Empty;

        public AktivitätenVerlaufElement()
        {
            mVerlaufSymbol.Dock = DockStyle.Left;
            mVerlaufSymbol.Width = SymbolBreite;
            mVerlaufSymbol.Text = "↳";
            mVerlaufSymbol.Visible = false;
            mText.Dock = DockStyle.Fill;
            mText.Appearance.TextVAlign = VAlign.Middle;
            mText.Click += (s, e) => LöseAktionAus(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften);
            mText.DoubleClick += (s, e) => Element_DoppelKlick();
            Controls.Add(mText);
            Controls.Add(mVerlaufSymbol);
            Height = Höhe;
        }

        /// <summary>
        /// Creates the entry for an activity or a step at the given place in the container.
        /// </summary>
        public static AktivitätenVerlaufElement Erzeuge(IKontext pKontext, IDatenObjekt pObjekt, int pOben, int pLinks, int pBreite)
        {
            AktivitätenVerlaufElement lElement = new AktivitätenVerlaufElement();
            lElement.mKontext = pKontext;
            lElement.mObjekt = pObjekt;
            lElement.Location = new Point(pLinks, pOben);
            lElement.Width = pBreite;
            lElement.mText.Text = LiefereText(pObjekt);
            return lElement;
        }

        static string LiefereText(IDatenObjekt pObjekt)
        {
            switch (pObjekt)
            {
                case Aktivitaetsschritt lSchritt:
                    return lSchritt.KnotenText;
                case TTask lAktivität:
                    return lAktivität.KnotenText;
                case IListenObjekt lListenObjekt:
                    return lListenObjekt.DisplayMember;
                default:
                    return pObjekt?.ToString() ?? string.Empty;
            }
        }

        /// <summary>Shows the arrow that marks a step below its activity.</summary>
        public bool _VerlaufSymbolSichtbar
        {
            get { return mVerlaufSymbolSichtbar; }
            set { mVerlaufSymbolSichtbar = value; mVerlaufSymbol.Visible = value; }
        }

        /// <summary>Border of the entry.</summary>
        public UIElementBorderStyle _RahmenStil
        {
            get { return mRahmenStil; }
            set { mRahmenStil = value; mText.Appearance.BorderColor = SystemColors.ControlDark; mText.BorderStyleOuter = value; }
        }

        /// <summary>Background of the entry (the selected activity and its steps are highlighted).</summary>
        public Color _Hintergrundfarbe
        {
            get { return mHintergrundfarbe; }
            set { mHintergrundfarbe = value; mText.Appearance.BackColor = value; }
        }

        /// <summary>The activity or step this entry shows.</summary>
        public IDatenObjekt Objekt => mObjekt;

        public override T LiefereSelektiertenEintrag<T>()
        {
            return mObjekt as T;
        }

        void Element_DoppelKlick()
        {
            if (mObjekt is Aktivitaetsschritt lSchritt && lSchritt.Dokument != null)
            {
                LöseAktionAus(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDokument);
            }
        }

        void LöseAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion)
        {
            OnAktionAngefordert(new ViewAktionAngefordertEventArgs(pAktion));
        }
    }
}
