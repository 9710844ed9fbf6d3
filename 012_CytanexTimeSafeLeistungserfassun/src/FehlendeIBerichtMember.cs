using System;
using System.Collections;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	// IBericht members these classes lack, in the form their siblings write them: plug-ins have no
	// data source and do not run as a report; reports without Excel export refuse it.

	public partial class P5023_d3KundenDossier
	{
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			throw new NotSupportedException();
		}

		public IList DatenQuelle
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		public void Run()
		{
			throw new NotSupportedException();
		}

		public void Run(bool syncDocument)
		{
			throw new NotSupportedException();
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			throw new NotSupportedException();
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			throw new NotSupportedException();
		}
	}

	public partial class P5029_FreieFelderImport
	{
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			throw new NotSupportedException();
		}

		public IList DatenQuelle
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		public void Run()
		{
			throw new NotSupportedException();
		}

		public void Run(bool syncDocument)
		{
			throw new NotSupportedException();
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			throw new NotSupportedException();
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			throw new NotSupportedException();
		}
	}

	public partial class B1080_Mitarbeiterauswertung_extern
	{
		public IList DatenQuelle
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		public void Run()
		{
			throw new NotSupportedException();
		}

		public void Run(bool syncDocument)
		{
			throw new NotSupportedException();
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			throw new NotSupportedException();
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			throw new NotSupportedException();
		}
	}

	public partial class B0015_02_ProjektTeam
	{
		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}
	}

	public partial class B0025_Abgrenzung_Honorare
	{
		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}
	}

	public partial class B1104_01_Zeitkontrolle
	{
		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}
	}

	public partial class B1098_HonoraraufträgeCsvExport
	{
		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}
	}

	public partial class B2002_01_Einzahlungsschein
	{
		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}
	}

	public partial class B1035_Projektabrechnung
	{
		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}
	}

	public partial class B2000_DeckblattStandard
	{
		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}
	}

	public partial class B1090_02_Mitarbeiter
	{
		/// <summary>
		/// A sub report gets its data from the parent; it only keeps the criteria, as its sibling
		/// sub reports do.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
		}

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}
	}

	public partial class B1053_Projektauswertung
	{
		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}
	}

	public partial class B1023_Detail_zu_Projektleistungen_renvelioAT
	{
		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}
	}
}
