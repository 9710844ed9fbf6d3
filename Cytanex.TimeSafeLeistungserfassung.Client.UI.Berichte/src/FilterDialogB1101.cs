using Cytanex.TimeSafeLeistungserfassung.Common;
using System;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class FilterDialogB1101 : FilterDialogBasis
    {
        /// <summary>
        /// Supplied by the caller and invoked on every export click; a null value only fails at the
        /// first click, not in the constructor.
        /// </summary>
        ExportiereCSVDatei mExportiereCSVDatei;

        /// <summary>
        /// Neue Instanz erzeugen
        /// </summary>
        /// <param name="pExportiereCSVDatei">Aufgerufen wenn der Export Button geklickt wird</param>        
        public FilterDialogB1101(ExportiereCSVDatei pExportiereCSVDatei)
        {
            //Visual Studio Designer
            InitializeComponent();
            //Private Member initialisieren            
            mExportiereCSVDatei = pExportiereCSVDatei;
        }

      


        /// <summary>
        /// Abbrechen Button geklickt: Dialogabbruch / Dialog schliessen und keine Datensuche anstossen
        /// </summary>        
        private void mUltraButtonAbbrechen_Click(object sender, EventArgs e)
        {
            //Dialogabbruch signalisieren
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            //Dialog schliessen            
             Close();
        }


        /// <summary>
        /// CSV Export Delegate
        /// </summary>
        public delegate void ExportiereCSVDatei(Filterkriterien pFilterkriterien);
       

        /// <summary>
        /// Export Button geklickt: Filterkriterien ermitteln und den CSV Export per Delegate anstossen
        /// </summary>
        private void mUltraButtonEport_Click(object sender, EventArgs e)
        {
            //Start
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

           // The wait cursor is reset only if the callback returns normally; an exception from it
           // leaves the wait cursor set. The dialog stays open after export, so the user can
           // export again with other dates.
           Filterkriterien FilterKriterien = FilterControlsLogik.LiefereFilterkriterien();
            //Dialog per Delegate den Export mitteilen
            mExportiereCSVDatei(FilterKriterien);
            //Ende
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
