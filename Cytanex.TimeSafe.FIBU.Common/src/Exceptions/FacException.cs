/*
 * An exception that tags a failure with one value of its nested detail enum; every constructor
 * only forwards its arguments to the generic base class.
 */
using System;
using System.Runtime.Serialization;
using Cytanex.EAP.Common.Exceptions;
using System.Data;

namespace Cytanex.TimeSafe.FIBU.Common.Exceptions
{
	public class FacException : EAPFacDetailException<FacException.ExceptionDetail>
	{
		#region Exception Detail

		/// <summary>
		/// The base class is generic over this enum, so whatever value a caller picks is what
		/// reaches the base as pDetail.
		/// </summary>
		public enum ExceptionDetail
		{
			StammdatenLesen,
			StammdatenSpeichern,
			VerbuchenLeistungenLesen,
			VerbuchenFakturenUndZahlungenLesen,
			VerbuchenBuchungssätzeBilden,
			BuchungssätzeExportieren,
			ExportProviderLiefern,
			BelegNrInDatenbankSpeichern,
            MitarbeiterDatenLesen
		}

		#endregion //Exception Detail

		#region Construction / Destruction

		/// <summary>
		/// Standard serialization constructor: it has no detail argument and leaves restoring state
		/// to the base.
		/// </summary>
		protected FacException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		public FacException(ExceptionDetail pDetail, String pMessage) : base(pDetail, pMessage) { }
		public FacException(ExceptionDetail pDetail, String pMessage, Exception pInner) : base(pDetail, pMessage, pInner) { }
		public FacException(ExceptionDetail pDetail, String pMessage, DataSet pDataSet) : base(pDetail, pMessage, pDataSet) { }
		public FacException(ExceptionDetail pDetail, String pMessage, Exception pInner, DataSet pDataSet) : base(pDetail, pMessage, pInner, pDataSet) { }

		#endregion
	}
}
