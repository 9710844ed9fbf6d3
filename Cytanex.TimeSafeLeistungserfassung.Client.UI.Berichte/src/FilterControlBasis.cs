/*
 * Base user control for the report filter controls. It holds a shared tooltip, the kind of filter
 * criterion the control stands for, and virtual members that derived controls override; the
 * defaults report not read-only, a null criterion and an empty list, and ignore assignments.
 * Derived controls call OnWertHatGeändert whenever their value changes, so the hosting dialog can
 * react through WertHatGeändert. OnLayout stacks the label above the field once the control is
 * tall enough, and OnLoad skips base loading in design mode.
 */
using System;
using System.ComponentModel;  // Designer, Browsable
using System.ComponentModel.Design;  // MultilineStringEditor, IDesigner
using System.Drawing.Design;  // UITypeEditor
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common;  // Common

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
    {
    // Basisklasse für alle FilterControl... -Klassen
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    [ToolboxItem(false)]
    public partial class FilterControlBasis : UserControl
        {
        /// <summary>
        /// Static, so it is shared by every instance; the OR in OnLoad means that once any instance
        /// has seen DesignMode, every later instance also treats itself as being in design mode.
        /// </summary>
        protected static bool mDesignMode;

        /// <summary>
        /// Backing field for _FilterkriteriumArt, which designer code sets per control, for example
        /// BerichtBezugTag or BerichtMitarbeiter.
        /// </summary>
        [Browsable(true)]
        private FilterkriteriumArt mFilterkriteriumArt;

        public FilterControlBasis()
            {
            InitializeComponent();
            }

        protected override void OnLoad(EventArgs e)
            {
            // Designer ist eingeschaltet (1-mal mit 2 mögliche Lieferquellen abfragen)
            mDesignMode = DesignMode || mDesignMode;

            // Returning before base.OnLoad means Load event handlers do not run in design mode.
            if (mDesignMode)
                return;

            base.OnLoad(e);
            }

        /// <summary>
        /// By default the setter does nothing. FilterControlDatum overrides this property to
        /// forward the value to its editor.
        /// </summary>
        public virtual bool _Schreibgeschützt
            {
            get { return false; }
            set { }
            }

        [Browsable(false)]   //wird vom Dialog verwendet, aber nicht benutzerdefiniert eingestellt
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Common.Filterkriterium _Filterkriterium
            {
            // Null means that the control yields no criterion.
            get { return null; }
            set { }
            }

        public FilterkriteriumArt _FilterkriteriumArt
            {
            get { return mFilterkriteriumArt; }
            set { mFilterkriteriumArt = value; }
            }

        /// <summary>
        /// Setzen oder Abfragen des ToolTipText
        /// </summary>
        [Browsable(true)]
        [Localizable(true)]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]  // ermöglicht Dialogfeld für Property für Multiline-Eingabe
        public virtual string _ToolTipText
            {
            // The base attaches the tooltip to the control itself. FilterControlDatum overrides
            // this property to attach it to its editor instead.
            get
                { return mToolTip.GetToolTip(this); }
            set
                { mToolTip.SetToolTip(this, value); }
            }

        /// <summary>
        /// Lets derived classes attach the shared tooltip to their child controls.
        /// </summary>
        protected System.Windows.Forms.ToolTip LiefereToolTip()
            {
            return mToolTip;
            }

        public virtual Filterkriterien LiefereFilterkriterienFürAndereControls()
            {
            return Filterkriterien.LeereListe;
            }

        public delegate void GeändertEventHandler(FilterControlBasis pQuelle, WertHatGeändertEventArgs pArgumente);

        public event GeändertEventHandler WertHatGeändert;

        /// <summary>
        /// With no subscribers the event field is null, and nothing is raised.
        /// </summary>
        protected virtual void OnWertHatGeändert(WertHatGeändertEventArgs pArgumente)
            {
            if (WertHatGeändert != null)
                WertHatGeändert(this, pArgumente);
            }

        /// <summary>
        /// Beschriftung und Feld stehen nebeneinander; gibt ein Dialog dem Control die Höhe zweier Zeilen (Layout im
        /// Code), steht die Beschriftung über dem Feld, beide so breit wie das Control.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
            {
            base.OnLayout(e);
            // Only a control with exactly two children is rearranged. Below 34 pixels, label and
            // field stay side by side.
            if (Controls.Count != 2 || Height < 34)
                return;
            // Whichever child is the UltraLabel becomes the label; if neither child is one, the
            // check below leaves the layout untouched.
            Control lBeschriftung = Controls[0] is Infragistics.Win.Misc.UltraLabel ? Controls[0] : Controls[1];
            Control lFeld = lBeschriftung == Controls[0] ? Controls[1] : Controls[0];
            if (!(lBeschriftung is Infragistics.Win.Misc.UltraLabel))
                return;
            lBeschriftung.SetBounds(0, 0, Width, 15);
            // Example: with Height 40 and a field 21 high, the label covers y 0–15 and the field
            // starts at y 19, both at full width.
            lFeld.SetBounds(0, Height - lFeld.Height, Width, lFeld.Height);
            }

        public class WertHatGeändertEventArgs : EventArgs
            {
            public WertHatGeändertEventArgs()
                {}

            /// <summary>
            /// The arguments carry no data, so one shared instance serves every raise.
            /// </summary>
            public static readonly WertHatGeändertEventArgs Empty = new WertHatGeändertEventArgs();
            }
        }
    }
