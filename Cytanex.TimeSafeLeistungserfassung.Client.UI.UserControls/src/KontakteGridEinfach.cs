/*
 * A contacts grid: the constructor hands the designer-built grid and binding source to the base
 * grid, and the row handler fills the two unbound columns, icon and organisation name, for each
 * visible contact row. Removing the data source sets mEreignisseUnterdrücken first, then resets
 * the binding source to the contact type and frees the grid's cell objects.
 */
#region

using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

using Infragistics.Win.UltraWinGrid;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class KontakteGridEinfach : BasisGrid
    {
        #region Constructors and Destructors

        public KontakteGridEinfach()
        {
            InitializeComponent();
            // InitializeComponent must run first, because both fields are null until it creates
            // them.
            Grid = mGridKontakte;
            BindingSource = mBindingSourceKontakte;
        }

        #endregion

        #region Public Methods and Operators

        public override void DeAktivieren()
        {
            mEreignisseUnterdrücken = true;
            EntferneDatenquelle();
            base.DeAktivieren();
        }

        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();
            // Setting the type instead of null leaves an empty list that still has the contact's
            // properties, so the band's bound columns keep matching.
            mBindingSourceKontakte.DataSource = typeof(TContact);

            mGridKontakte.Rows.DeallocateCells(true);
        }

        #endregion

        #region Methods

        private void mGridKontakte_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            InitializeRow(sender, e);

            var _Kontakt = e.Row.ListObject as TContact;
            // Hidden rows, and rows whose list object is not a TContact, leave both unbound cells
            // unset.
            if (_Kontakt != null && !e.Row.Hidden)
            {
                e.Row.Cells["UnboundColumnIcon"].Value = Resources.kontakt_16;
                // A contact without an organisation shows an empty string in the organisation
                // column.
                if (_Kontakt.TOrganization == null)
                    e.Row.Cells["UnboundColumnOrganisation"].Value = string.Empty;
                else
                    e.Row.Cells["UnboundColumnOrganisation"].Value = _Kontakt.TOrganization.StrDesignation;
            }
        }

        #endregion
    }
}
