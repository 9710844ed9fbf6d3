using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1063_RenroBex : SectionReport, IBericht, IBerichtEreignisse
	{
		//Die folgende Methode ueberschreibt die Ereignisbehandlungsroutine IBerichtEreignisse.BerichtEreignis_BerichtKopf_Format.


		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		//Die folgende Methode ueberschreibt die Ereignisbehandlungsroutine IBerichtEreignisse.BerichtEreignis_SeitenKopf_Format.
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		//Die folgende Methode ueberschreibt die Ereignisbehandlungsroutine IBerichtEreignisse.BerichtEreignis_DetailFormat.

		public void BerichtEreignis_DetailFormat()
		{
		}

		//Die folgende Methode ueberschreibt die Ereignisbehandlungsroutine IBerichtEreignisse.BerichtEreignis_GruppierungKopfProjektgruppe_Format.
		public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
		{

		}

		//Die folgende Methode ueberschreibt die Ereignisbehandlungsroutine IBerichtEreignisse.BerichtEreignis_GruppierungFussProjektgruppe_Format.
		public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
		{

		}

		//Die folgende Methode ueberschreibt die Ereignisbehandlungsroutine IBerichtEreignisse.BerichtEreignis_SeitenFuss_Format.
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}
		//Die folgende Methode ueberschreibt die Ereignisbehandlungsroutine IBerichtEreignisse.BerichtEreignis_BerichtFuss_Format.
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Das Ereignis wird immer am Anfang und am Ende des Datenfachs
		/// aufgerufen und eben einmal auch dann wenn es gar keinen Datensatz gibt. Es
		/// wird auch nach einer Gruppenueberschrift aufgerufen. Am Anfang und am
		/// Ende eines Datenfaches wird es NICHT nach einer Gruppensumme aufgerufen.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// Each FetchData call from the report engine goes to mDecorator, so the decision about
			// which record comes next, and when the data ends, is made outside this class. pEOF is
			// passed through unchanged.
			this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}
		//Die folgende Methode ueberschreibt die Ereignisbehandlungsroutine IBerichtEreignisse.BerichtEreignis_NoData.
		public void BerichtEreignis_NoData()
		{
		}

		/// <summary>
		/// Alle im Programm verwendeten Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			// components is only set when the designer has added components, so it can be null. It
			// is released only on an explicit Dispose call (disposing true), never from the
			// finalizer path, where managed objects may already be gone.
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			// The base report must always be disposed, whether or not components was released.
			// Keeping this call outside the if ensures the report's own resources are freed on
			// both the explicit and the finalizer path.
			base.Dispose( disposing );
		}
	}
}
