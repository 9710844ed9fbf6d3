/*
 * Keeps a set of Outlook category names as one semicolon-separated string and lets callers add
 * names, test for a name and resolve the names. That string is the only state. Elemente splits and
 * trims it again on every read, FügeHinzu appends to it, Enthält compares names ignoring case and
 * surrounding spaces, and ErzeugeVorhandeneKategorien maps each stored name to a category
 * currently defined in Outlook.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer
{
	public class BcOutlookKategorieNamen
	{
		#region Private Properties
		static private readonly string mKategorieSeperator = ";";
		private string mKategorieNamen;
		#endregion

		#region Constructors
		public BcOutlookKategorieNamen(string pKategorieNamen)
		{
			mKategorieNamen = pKategorieNamen;
		}

		public BcOutlookKategorieNamen(List<OutlookKategorie> pOutlookKategorien)
		{
			foreach (var lOutlookKategorie in pOutlookKategorien)
				FügeHinzu(lOutlookKategorie);
		}
		#endregion	

		#region Public Properties
		public string AlsZeichenkette
		{
			get { return mKategorieNamen; }
		}

		private List<string> Elemente
		{
			get
			{
				if (string.IsNullOrWhiteSpace(mKategorieNamen))
					return new List<string>(); 
				else
				{
					List<string> lListe = new List<string>();
					foreach (var lKategorieId in mKategorieNamen.Split(mKategorieSeperator.ToCharArray()))
						lListe.Add(lKategorieId.Trim());
					return lListe;
				}
			}
		}
		#endregion

		#region Public Methods
		public string FügeHinzu(OutlookKategorie pOutlookKategorie)
		{
			if (!Enthält(pOutlookKategorie))
			{
				// Example: adding "grün " to "Rot; Blau" gives "Rot; Blau;grün". Adding "blau"
				// afterwards leaves the string unchanged, because Enthält ignores case and
				// surrounding spaces.
				if (Elemente.Count > 0)
					mKategorieNamen += mKategorieSeperator + pOutlookKategorie.Bezeichnung.Trim();
				else
					mKategorieNamen = pOutlookKategorie.Bezeichnung;
			}
			return mKategorieNamen;
		}

		public bool Enthält(OutlookKategorie pOutlookKategorie)
		{
			return (Elemente.Exists(lElement => lElement.Trim().ToLower() == pOutlookKategorie.Bezeichnung.Trim().ToLower()));
		}

		public List<OutlookKategorie> ErzeugeVorhandeneKategorien()
		{
			var lKategorien = new List<OutlookKategorie>();
			var lVorhandeneOutlookKategorien = OutlookApplikation.Neu.Kategorien;
			foreach (var lKategorieName in Elemente)
			{
				// A name with no matching Outlook category is dropped, so the result can be
				// shorter than Elemente. The order follows the stored string, not Outlook's sorted
				// list.
				var lKategorie = lVorhandeneOutlookKategorien.FirstOrDefault(x => x.Bezeichnung.Trim().ToLower() == lKategorieName.Trim().ToLower());
				if (lKategorie != null)
					lKategorien.Add(lKategorie);
			}
			return lKategorien;
		}
		#endregion
	}
}
