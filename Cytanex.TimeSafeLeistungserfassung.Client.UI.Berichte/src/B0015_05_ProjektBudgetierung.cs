/*
 * Supplies the project-budget report with its data as a list of Projektdaten, whose fields the
 * designer text boxes bind to (e.g. BudgetierungGewinn.Budget). The Projektdaten come from a given
 * object, from a ready list, or from filter criteria that name a project ID. ReportStart then
 * takes element 0 as the decorator's current record. ErzeugeDecorator must run before the filter
 * overload, which writes through mDecorator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class B0015_05_ProjektBudgetierung : IBericht, IBerichtEreignisse
	{
		#region Datenquelle

		public IList DatenQuelle
		{
			// DataSource must hold an IList<Projektdaten>; a null DataSource yields null, which
			// ReportStart treats as no record.
			get { return (IList) (IList<Projektdaten>) DataSource; }
			set { DataSource = value; }
		}

		/// <summary>
		/// A Projektdaten is used directly and a TProject is wrapped with the current Decorator;
		/// any other type, or null, throws.
		/// </summary>
		public void SetzeDatenquelle<T>( T pElement )
		{
			var lElement = pElement as Projektdaten;
			if ( lElement == null )
			{
				var lProject = pElement as TProject;
				// ReSharper disable UseNullPropagation
				if ( lProject == null )
				// ReSharper restore UseNullPropagation
				{
					throw new AllgemeineException( AllgemeineException.ExDetail.UngültigeDatenquelleTyp, "Falscher Datentyp" );
				}
				else
				{
					lElement = new Projektdaten( lProject, Decorator );
				}
			}
			var lList = new List<Projektdaten>();
			lList.Add( lElement );
			DataSource = lList;
		}
		/// <summary>
		/// Stored unchecked, so DatenQuelle only reads it back when T is Projektdaten.
		/// </summary>
		public void SetzeDatenquelle<T>( IList<T> pElemente )
		{
			DataSource = pElemente;
		}

		public void SetzeDatenquelle( Filterkriterien pFilterkriterien )
		{
			// Set before the check because the project ID below is read back through Decorator.
			mDecorator.Filterkriterien = pFilterkriterien;
			if ( !pFilterkriterien.ContainsKey( FilterkriteriumArt.TProjectId ) )
			{
				throw new MissingFieldException( "Es muss eine Projekt ID übergeben werden!" );
			}
			int lProjectId = Decorator.Filterkriterien[ FilterkriteriumArt.TProjectId ].Zahl;
			var lTProjekt = BcProjekt.Liefere( mDecorator.Kontext, lProjectId );
			var lProjdaten = new Projektdaten( lTProjekt, Decorator );
			// Each flag falls back to false when its criterion is absent.
			lProjdaten.ErtragAufwandPauschalenZuZeitErtragAufwandZählen = pFilterkriterien.LiefereWert( FilterkriteriumArt.ErtragAufwandPauschalenZuZeitErtragAufwandZählen, false );
			lProjdaten.ErtragAufwandHonorareZuZeitErtragAufwandZählen = pFilterkriterien.LiefereWert( FilterkriteriumArt.ErtragAufwandHonorareZuZeitErtragAufwandZählen, false );
			var lList = new List<Projektdaten> { lProjdaten };
			DataSource = lList;
		}

		public bool IstAufrufbarFürObjekt( Type pObjektTyp )
		{
			return false;
		}

		#endregion

		#region Vorschau

		public bool IstVorschauVerfügbar => false;

		#endregion

		#region IBericht Implementierung

		public bool LayoutImportExportMöglich => true;

		public bool IstHauptbericht => false;

		public Type DatenquelleTyp => typeof ( Projektdaten);

		public Type DatenquelleTypBasis => typeof(TProject);

		public void ZeigeAnMitFilter( IBerichtVorschau pVorschaufenster )
		{
			ZeigeAnMitFilter( pVorschaufenster, new Filterkriterien() );
		}

		public void ZeigeAnMitFilter( IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien )
		{
			// Shows an info message and renders nothing, whatever filter is given.
			Meldungen.ZeigeInfoMeldung( Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar );
		}

		public bool IstFürProgammVarianteVerfügbar => true;

		public bool HatBenutzerGenügendRechte => true;

		public BerichtTyp Typ => new BerichtTyp( BerichtTyp.Konstanten.Projekttabellen_Investitionsrechnung );

		public bool IstIndividuell => false;

		#endregion
	}
}
