using System;
using System.Collections;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	// IBericht members of this class, in the form the other reports and plug-ins write them: plug-ins
	// have no data source and do not run as a report; reports without Excel export refuse it.

	public partial class B1098_HonoraraufträgeCsvExport
	{
		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}
	}
}
