using System.Data.SqlClient;

using Cytanex;
using System.ComponentModel;



namespace Cytanex.TimeSafe.FIBU.Server.DataAccessLayer
{
    public partial class TSTabellen : System.ComponentModel.Component
    {

        /// <summary>
        /// Konstruktor, der alle Methodenaufrufe von Designer und Wizard vornimmt.
        /// Danach dürfen diese nicht mehr berührt werden.
        /// </summary>
        public TSTabellen()
        {
            InitializeComponent();
            AdapterKommandosSetzen();
        }

        /// <summary>
        /// Konstruktor, der alle Methodenaufrufe von Designer und Wizard vornimmt.
        /// Danach dürfen diese nicht mehr berührt werden.
        /// </summary>
        public TSTabellen(System.ComponentModel.IContainer container)
        {
            ///
            /// Erforderlich für die Unterstützung des Windows.Forms-Klassenkompositions-Designers
            ///
            container.Add(this);

            // A null container makes the Add call above throw before anything is initialised.
            InitializeComponent();
            // Keep this after InitializeComponent, in the same order as the parameterless
            // constructor.
            AdapterKommandosSetzen();
        }

        /// <summary>
        /// Both constructors call this right after InitializeComponent, so any adapters created
        /// there already exist when their commands are set here.
        /// </summary>
        private void AdapterKommandosSetzen()
        {
        }
    }
}
