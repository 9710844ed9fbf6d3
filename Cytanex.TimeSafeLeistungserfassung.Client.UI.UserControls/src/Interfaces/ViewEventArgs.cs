using System;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
    /// <summary>
    /// Argumente von <see cref="ICollapseExpandView._CollapseExpand"/>: ob der Bereich auf- oder zugeklappt wird.
    /// </summary>
    public class CollapseExpandEventArgs : EventArgs
    {
        public CollapseExpandEventArgs(bool pExpand)
        {
            Expand = pExpand;
        }

        /// <summary>
        /// <c>True</c>, wenn der Bereich aufgeklappt wird.
        /// </summary>
        public bool Expand { get; private set; }
    }

    /// <summary>
    /// Aktion <see cref="ViewAktionAngefordertEventArgs.AktionWert.DragDrop"/>: ein Objekt wurde auf einen Eintrag der View gezogen.
    /// </summary>
    public class ViewDragDropEventArgs : ViewAktionAngefordertEventArgs
    {
        public ViewDragDropEventArgs(IView pQuelle, IDatenObjekt pZuObjekt, DragEventArgs pDragEventArgs)
            : base(pQuelle, AktionWert.DragDrop)
        {
            ZuObjekt = pZuObjekt;
            DragEventArgs = pDragEventArgs;
        }

        /// <summary>
        /// Der Eintrag, auf den gezogen wurde.
        /// </summary>
        public IDatenObjekt ZuObjekt { get; private set; }

        /// <summary>
        /// Die Windows-Forms-Argumente des Drop (Daten und Effekt).
        /// </summary>
        public DragEventArgs DragEventArgs { get; private set; }
    }
}

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Argumente von <see cref="ListeViewZeileModifiziertEventHandler"/>: eine Zeile der Liste wurde geändert und soll gespeichert werden.
    /// Der Empfänger speichert im übergebenen Kontext und meldet über <see cref="DatenSindOK"/>, ob die Änderung angenommen wurde.
    /// </summary>
    public class ListViewZeileSpeichernEventArgs : EventArgs
    {
        public ListViewZeileSpeichernEventArgs(IKontext pKontext, IDatenObjekt pObjekt)
        {
            Kontext = pKontext;
            Objekt = pObjekt;
            DatenSindOK = true;
        }

        public IKontext Kontext { get; private set; }

        /// <summary>
        /// Das geänderte Objekt der Zeile (kann null sein).
        /// </summary>
        public IDatenObjekt Objekt { get; private set; }

        /// <summary>
        /// Vom Empfänger gesetzt: <c>False</c>, wenn die Änderung abgelehnt wurde.
        /// </summary>
        public bool DatenSindOK { get; set; }

        /// <summary>
        /// Der Fehler, falls <see cref="DatenSindOK"/> <c>False</c> ist.
        /// </summary>
        public ExceptionBasis FehlerFallsDatenNichtOK { get; set; }
    }
}
