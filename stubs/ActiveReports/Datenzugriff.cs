// Stand-in for GrapeCity ActiveReports: reading the records of a report's data source and the value of
// a DataField (a property path such as "Projekt.Name", a column, or a "=" expression joining fields
// and quoted texts with "+").
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;

namespace GrapeCity.ActiveReports
{
	internal static class Datenzugriff
	{
		/// <summary>The records of a data source: rows of a table or view, items of a list, else the object itself.</summary>
		public static IEnumerable LiefereDatensätze(object pDatenquelle, string pDataMember)
		{
			if (pDatenquelle == null)
				return new object[0];
			if (pDatenquelle is DataSet lDataSet)
			{
				if (lDataSet.Tables.Count == 0)
					return new object[0];
				DataTable lTabelle = !string.IsNullOrEmpty(pDataMember) && lDataSet.Tables.Contains(pDataMember) ? lDataSet.Tables[pDataMember] : lDataSet.Tables[0];
				return lTabelle.DefaultView;
			}
			if (pDatenquelle is DataTable lDataTable)
				return lDataTable.DefaultView;
			if (pDatenquelle is IListSource lListSource)
				return lListSource.GetList();
			if (pDatenquelle is IEnumerable lListe && !(pDatenquelle is string))
				return lListe;
			return new[] { pDatenquelle };
		}

		/// <summary>The value of a field of a record; null when the record or any step of the path is missing.</summary>
		public static object LiefereWert(object pDatensatz, string pFeld)
		{
			if (pDatensatz == null || string.IsNullOrEmpty(pFeld))
				return null;
			object lWert = pDatensatz;
			foreach (string lTeil in pFeld.Trim().Trim('[', ']').Split('.'))
			{
				if (lWert == null || lWert == DBNull.Value)
					return null;
				lWert = LiefereEigenschaft(lWert, lTeil.Trim().Trim('[', ']'));
			}
			return lWert == DBNull.Value ? null : lWert;
		}

		private static object LiefereEigenschaft(object pObjekt, string pName)
		{
			if (pObjekt is DataRow lRow)
				return lRow.Table.Columns.Contains(pName) ? lRow[pName] : null;
			if (pObjekt is IDictionary lDictionary)
				return lDictionary.Contains(pName) ? lDictionary[pName] : null;
			PropertyDescriptor lEigenschaft = TypeDescriptor.GetProperties(pObjekt).Find(pName, true);
			if (lEigenschaft != null)
				return lEigenschaft.GetValue(pObjekt);
			System.Reflection.FieldInfo lFeld = pObjekt.GetType().GetField(pName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
			return lFeld?.GetValue(pObjekt);
		}

		/// <summary>
		/// The value of a DataField for the report's current state: a "=" expression, a field set by
		/// code (Fields), or the record's own value.
		/// </summary>
		public static object Werte(SectionReport pReport, object pDatensatz, string pDataField)
		{
			return Werte(pReport, pDatensatz, pDataField, true);
		}

		/// <summary>As above; without pFelderBeachten only the record counts (for records read ahead).</summary>
		public static object Werte(SectionReport pReport, object pDatensatz, string pDataField, bool pFelderBeachten)
		{
			if (string.IsNullOrWhiteSpace(pDataField))
				return null;
			string lFeld = pDataField.Trim();
			if (lFeld.StartsWith("="))
				return WerteAusdruck(pReport, pDatensatz, lFeld.Substring(1), pFelderBeachten);
			object lWert;
			if (pFelderBeachten && pReport.Fields.TryGetWert(lFeld, out lWert))
				return lWert;
			return LiefereWert(pDatensatz, lFeld);
		}

		/// <summary>Joins the terms of an expression: quoted texts and field names, separated by "+".</summary>
		private static object WerteAusdruck(SectionReport pReport, object pDatensatz, string pAusdruck, bool pFelderBeachten)
		{
			List<object> lTerme = new List<object>();
			int i = 0;
			while (i < pAusdruck.Length)
			{
				char c = pAusdruck[i];
				if (char.IsWhiteSpace(c) || c == '+')
				{
					i++;
					continue;
				}
				if (c == '"')
				{
					StringBuilder lText = new StringBuilder();
					i++;
					while (i < pAusdruck.Length && pAusdruck[i] != '"')
					{
						if (pAusdruck[i] == '\\' && i + 1 < pAusdruck.Length)
						{
							i++;
							lText.Append(pAusdruck[i] == 'n' ? '\n' : pAusdruck[i]);
						}
						else
						{
							lText.Append(pAusdruck[i]);
						}
						i++;
					}
					i++;
					lTerme.Add(lText.ToString());
					continue;
				}
				int lStart = i;
				while (i < pAusdruck.Length && pAusdruck[i] != '+' && pAusdruck[i] != '"')
					i++;
				string lName = pAusdruck.Substring(lStart, i - lStart).Trim();
				decimal lZahl;
				if (decimal.TryParse(lName, NumberStyles.Number, CultureInfo.InvariantCulture, out lZahl))
					lTerme.Add(lZahl);
				else
					lTerme.Add(Werte(pReport, pDatensatz, lName, pFelderBeachten));
			}
			if (lTerme.Count == 1)
				return lTerme[0];
			bool lAlleZahlen = lTerme.TrueForAll(t => t != null && IstZahl(t));
			if (lAlleZahlen)
			{
				decimal lSumme = 0;
				foreach (object t in lTerme)
					lSumme += Convert.ToDecimal(t, CultureInfo.InvariantCulture);
				return lSumme;
			}
			StringBuilder lErgebnis = new StringBuilder();
			foreach (object t in lTerme)
				lErgebnis.Append(Convert.ToString(t, CultureInfo.CurrentCulture));
			return lErgebnis.ToString();
		}

		public static bool IstZahl(object pWert)
		{
			return pWert is byte || pWert is short || pWert is int || pWert is long || pWert is float || pWert is double || pWert is decimal
				|| pWert is sbyte || pWert is ushort || pWert is uint || pWert is ulong;
		}

		/// <summary>The text of a value in the given .NET format (OutputFormat); without format its plain text.</summary>
		public static string Formatiere(object pWert, string pFormat)
		{
			if (pWert == null || pWert == DBNull.Value)
				return string.Empty;
			if (!string.IsNullOrEmpty(pFormat) && pWert is IFormattable lFormatierbar)
			{
				try
				{
					return lFormatierbar.ToString(pFormat, CultureInfo.CurrentCulture);
				}
				catch (FormatException)
				{
				}
			}
			return Convert.ToString(pWert, CultureInfo.CurrentCulture);
		}
	}
}
