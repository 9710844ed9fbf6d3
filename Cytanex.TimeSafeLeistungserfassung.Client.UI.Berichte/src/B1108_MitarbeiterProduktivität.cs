/*
 * A report that runs the B0014_MitarbeiterProduktivität definition through a decorator. It is
 * offered for every program variant, marked as individual, and open only to administrators.
 * Initialisiere needs mDecorator to be set beforehand and throws otherwise.
 */
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class B1109_MitarbeiterProduktivität : B0014_MitarbeiterProduktivität
    {
        public override void Initialisiere()
        {
            if( mDecorator == null )
            {
                throw new Exception( "Es wurde kein Berichtsdecorator erzeugt!" );
            }

            // Passes the base report type, not this class's own type, so the decorator is set up
            // from the B0014 definition.
            mDecorator.Initialisiere( this, typeof( B0014_MitarbeiterProduktivität ) );
        }

        public override bool IstFürProgammVarianteVerfügbar => true;

        public override bool IstIndividuell => true;

        public override bool HatBenutzerGenügendRechte => mDecorator.Kontext.AngemeldeterBenutzer.IstAdministrator;
    }
}
