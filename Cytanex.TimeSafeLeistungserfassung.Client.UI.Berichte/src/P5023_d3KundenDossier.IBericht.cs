using System;
using System.Collections;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	// IBericht members of this class, in the form the other reports and plug-ins write them: plug-ins
	// have no data source and do not run as a report; reports without Excel export refuse it.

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
}
