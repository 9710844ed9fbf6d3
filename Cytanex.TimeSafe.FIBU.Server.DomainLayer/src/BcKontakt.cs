using System.Data;
using System.Data.Common;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;



namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    /// <summary>
    /// Stellt die Geschäftslogik zur Tabelle tContacts dar.
    /// </summary>
	internal class BcKontakt : TimeSafeFIBUBcBasis
	{
		#region Konstruktoren
		// -----------------------------------------------------------------------
		/// <summary>
		/// Instanziert ein Objekt dieser Klasse.
		/// </summary>
		internal BcKontakt()
			: base()
		{
		}
		/// <summary>
		/// Instanziert ein Objekt dieser Klasse.
		/// </summary>
		/// <param name="pDatenzugriff">Das zu verwendende Datenzugriffsobjekt.</param>
		internal BcKontakt(FacDatenzugriff pDatenzugriff)
			: base(pDatenzugriff)
		{

		}
		#endregion Konstruktoren
		// -----------------------------------------------------------------------
		#region Private Methoden
		// -----------------------------------------------------------------------
		/// <summary>
		/// Setzt die diagnostischen und funktionalen Verbindungen zwischen Adaptern und Tabellen.
		/// </summary>
		protected override void AdapterVerbindungenSetzen()
		{
			// Binds only tContacts; other tables in the same DataSet are not touched by this
			// component.
			base.VerbindeAdapterMitTabelle("tContacts", mDatenzugriff.tContacts());
		}
		/// <summary>
		/// Prüft die Regeln.
		/// </summary>
		/// <param name="pDataSet">Die zu überprüfenden Daten.</param>
		public override void PrüfeRegeln(DataSet pDataSet)
		{
		}
		#endregion Private Methoden
	}
}
