/*
 * Grid control that shows TIntHourlyRate rows through mBindingSource and lets the user edit them
 * inline. The constructor hands the designer-built grid and binding source to BasisGrid.
 * Aktivieren must then run to wire the context menu actions and report submenus and to put the
 * base currency into the rate column header. New and delete requests are raised as events, editing
 * is switched on or off from the list of valid actions, and validation errors move the active cell
 * to the column that caused them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

using Cytanex4.Common;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class MitarbeiterInternerStundensatzGrid : BasisGrid, IListeViewMitInlineEdit, IFilterView
    {
        public MitarbeiterInternerStundensatzGrid()
        {
            InitializeComponent();

            // Both assignments must follow InitializeComponent, because mGrid and mBindingSource
            // are only created there.
            Grid = mGrid;
            BindingSource = mBindingSource;
        }

        public override void Aktivieren( IKontext pKontext, IView pBesitzer )
        {
            base.Aktivieren( pKontext, pBesitzer );

            mKontextMenu = new KontextMenu( this, mContextMenuAnzeigenBearbeiten );

            mKontextMenu.FügeAktionEin(
                ViewAktionAngefordertEventArgs.AktionWert.NeuerInternerStundensatz,
                mMenuItemNeu );
            mKontextMenu.FügeAktionEin(
                ViewAktionAngefordertEventArgs.AktionWert.LöscheInternenStundensatz,
                mMenuItemLöschen );
            mKontextMenu.FügeAktionEin(
                ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau,
                mMenuItemZeigeDruckvorschau );
            mKontextMenu.FügeAktionEin(
                ViewAktionAngefordertEventArgs.AktionWert.Drucke,
                mMenuItemDrucken );

            // Two report submenus are built for TIntHourlyRate, one for each report type, and each
            // is attached right after it is created.
            var lKontextMenuPlugIneMonatsübersicht = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(
                new BerichtTyp( BerichtTyp.Konstanten.MitarbeiterJahresübersicht ),
                typeof( TIntHourlyRate ),
                true );

            mKontextMenu.FügeSubKontextMenuHinzu(
                lKontextMenuPlugIneMonatsübersicht );

            var lKontextMenuPlugInePosition = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(
                new BerichtTyp( BerichtTyp.Konstanten.StundensatzListe ),
                typeof( TIntHourlyRate ),
                false );

            mKontextMenu.FügeSubKontextMenuHinzu(
                lKontextMenuPlugInePosition );

            // Währung einbetten
            var lWährungsbezeichnung = pKontext.SystemEinstellungen.Stammwährung.StrCurrency;

            // The column key comes from a property expression, so renaming DecHourlyRate keeps
            // this lookup valid. The designer caption is replaced with Strings.BetragMitWährung,
            // filled with the base currency's StrCurrency each time the control is activated.
            mGrid.DisplayLayout.Bands[0].Columns[MembersOf<TIntHourlyRate>.GetName( x => x.DecHourlyRate )].Header.Caption =
                string.Format( Strings.BetragMitWährung, lWährungsbezeichnung );
        }

        public override void FühreAktionAus( ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null )
        {
            // Only the new and delete actions are forwarded as an event, and pObjektFürAktion is
            // not passed on; any other action, including print and preview, does nothing here.
            switch( pAktion )
            {
                case ViewAktionAngefordertEventArgs.AktionWert.NeuerInternerStundensatz:
                case ViewAktionAngefordertEventArgs.AktionWert.LöscheInternenStundensatz:
                    OnAktionAngefordert( this, new ViewAktionAngefordertEventArgs( pAktion ) );
                    break;
            }
        }

        public override void SetzeGültigeAktionen( IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen )
        {
            // Only the presence of the edit action decides the state; other entries in the list
            // are ignored.
            var lKannEditiert = pGültigeAktionen.Contains(
                ViewAktionAngefordertEventArgs.AktionWert.EditiereMitarbeiterInternerStundensatz );

            // Enables or disables the whole control in one step, not just single columns.
            UIHilfsfunktionen.AktivierenDeaktivieren( this, lKannEditiert, true );
        }

        /// <summary>
        /// The valid-from date is the default column key.
        /// </summary>
        public override string StandardSpaltenKey => MembersOf<TIntHourlyRate>.GetName( x => x.DtValidFrom );

        public override void SetzeAktiveZelle( ExceptionBasis pException )
        {
            // The active cell stays where it is for any exception that is not a
            // MitarbeiterException, and for any detail not handled below.
            var lMitarbeiterException = pException as MitarbeiterException;

            if( lMitarbeiterException != null )
            {
                switch( lMitarbeiterException.Detail )
                {
                    // A rate that already exists puts the focus on the rate column.
                    case MitarbeiterException.ExDetail.IntHourlyExisted:
                        SetzeAktiveZelle( MembersOf<TIntHourlyRate>.GetName( x => x.DecHourlyRate ) );
                        break;

                    // Both date continuity errors put the focus on DtValidFrom.
                    case MitarbeiterException.ExDetail.IntHourlyStartDateBreachesContinuity:
                    case MitarbeiterException.ExDetail.IntHourlyEnddateExceedsNext:
                        SetzeAktiveZelle( MembersOf<TIntHourlyRate>.GetName( x => x.DtValidFrom ) );
                        break;
                }
            }
        }
    }
}
