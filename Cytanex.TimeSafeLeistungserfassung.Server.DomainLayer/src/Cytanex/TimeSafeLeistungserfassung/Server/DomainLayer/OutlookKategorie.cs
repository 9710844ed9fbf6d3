/*
 * Value object for one Outlook category: a name, an entry kind and a colour. It is built either
 * from a plain name, which leaves Farbe at its default, or from an Outlook Category, whose
 * gradient top colour is converted from an OLE value.
 */
using System.Drawing;
using OlKategorie = Microsoft.Office.Interop.Outlook.Category;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer
{
	public class OutlookKategorie
	{
		#region Constructors
		public OutlookKategorie(string pName, EintragsArt pEintragsArt)
		{
			Bezeichnung = pName;
			Typ = pEintragsArt;
		}

		public OutlookKategorie(OlKategorie pOLKategorie)
			: this ( pOLKategorie.Name, EintragsArt.Normal )
		{
			Farbe = ColorTranslator.FromOle((int)pOLKategorie.CategoryGradientTopColor);
		}
		#endregion
	
		#region Public Properties
		public string Bezeichnung { get; private set; }
		public Color Farbe { get; private set; }
		public EintragsArt Typ { get; private set; }
		#endregion

		#region Public enums
		public enum EintragsArt
		{
			Normal,
			AlleLöschen,
			}
		#endregion
	}
}
