#region "using"

using System;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;

using Cytanex4.Common.Exceptions;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	/// <summary>
	/// Benutzersteuerelement zur Ansicht und Bearbeitung von XML-Konfigurationen für Berichtdefinitionen
	/// </summary>
	public partial class StammdatenBerichtsdefinitionenXMLDetail : BasisControl
	{
		/// <summary>
		/// Default Konstruktor
		/// </summary>
		public StammdatenBerichtsdefinitionenXMLDetail()
		{
			InitializeComponent();
		}

		#region "BasisControl"

		/// <summary>
		/// Aktualisiert die Datendarstellung des Benutzersteuerelements.
		/// </summary>
		public override void Aktualisiere()
		{
			base.Aktualisiere();
			// Makes the bound controls re-read the current definition and raises
			// CurrentItemChanged, which goes through the same suppression check as user edits.
			mBindingSourceBerichtDefinition.ResetCurrentItem();
			return;
		}

		/// <summary>
		/// Setzt den Fokus im Benutzersteuerelement
		/// </summary>
		public override void SetzeFokus()
		{
			UIHilfsfunktionen.FokussiereControl(mUltraGroupBox);
		}

		/// <summary>
		/// Datenquelle des Benutzersteuerelements setzen.
		/// </summary>
		/// <typeparam name="T">Typ der zu setzenden Datenquelle</typeparam>
		/// <param name="pDaten">Liste mit der zu setzenden Datenquelle</param>
		public override void SetzeDatenquelle<T>(System.Collections.Generic.List<T> pDaten)
		{
			base.SetzeDatenquelle(pDaten);
			// Suppression is switched on before the data source is assigned, because rebinding
			// raises CurrentItemChanged; otherwise loading a definition would be reported to the
			// host as a user data change.
			mEreignisseUnterdrücken = true;
			// Only the first element is bound, so callers pass a one-element list; an empty list
			// throws here.
			mBindingSourceBerichtDefinition.DataSource = pDaten[0];
			mEreignisseUnterdrücken = false;
		}

		/// <summary>
		/// Reaktiviert oder deaktiviert alle Buttons in der View die zu den übergebenen Aktionen gehören.
		/// </summary>
		/// <param name="pQuelle">Die Quelle der Aktion.</param>
		/// <param name="pGültigeAktionen">Alle Aktionen die die View im aktuellem Zustand anbieten soll.</param>
		public override void SetzeGültigeAktionen(
			IView pQuelle,
			System.Collections.Generic.List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
		{
			// The group box, and with it the XML field, is editable only while the host offers the
			// Editieren action; otherwise it is disabled.
			var bearbeiten = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
			UIHilfsfunktionen.AktivierenDeaktivieren(
				mUltraGroupBox,
				bearbeiten,
				true);
		}

		/// <summary>
		/// Beendet die Bearbeitung des Datensatzes insbesondere des Datenbinding, damit kann ich der eine Änderung an den Client-BusinessLayer senden zu annehmen 
		/// (dadurch wird ein DirtyFlag gesetzt)
		/// im BL wird dann die Gültigkeit aller Daten überprüft.
		/// </summary>
		public override void BeendeBearbeiten()
		{
			// ErrorProvider initialisieren
			mErrorProvider.Clear();

			// Datenverbindungen beenden
			mBindingSourceBerichtDefinition.EndEdit();

			return;
		}

		/// <summary>
		/// Gibt die Fehlermeldung anhand des geworfenen Exception aus.
		/// </summary>
		/// <param name="pException">BusinessException</param>
		public override void ZeigeFehlermeldung(ExceptionBasis pException)
		{
			// Exceptions that are not report definition errors get the generic message without
			// marking a field.
			var exBericht = pException as BerichtsdefinitionException;

			if (exBericht == null)
			{
				Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeBusExceptionMeldung(this, pException);
				return;
			}

			switch (exBericht.Detail)
			{
				// Only XML query errors are attached to the XML text field through the error
				// provider, since that field holds the faulty content.
				case BerichtsdefinitionException.ExDetail.HatXMLAbfragenFehler:
					Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeBusExceptionMeldung(this, exBericht, mTextXML, mErrorProvider);
					break;
				// All other report definition details are shown as a plain message with no field
				// marked.
				default:
					Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeBusExceptionMeldung(this, exBericht);
					break;
			}
		}

		#endregion

		#region "HilfeInterface"

		/// <summary>
		/// Liefert die HilfeKontextID für das Benutzersteuerelement.
		/// </summary>
		/// <returns>HilfeKontextID für das Benutzersteuerelement</returns>
		private int LiefereHilfeKontextID()
		{
			// Zero is returned as the help context for this control.
			return 0;
		}

		#endregion

		#region "Ereignisbehandlung"

		/// <summary>
		/// Aktuelles Element der Bindingsource hat sich geändert.
		/// </summary>
		/// <param name="sender">Quelle des Ereignisses</param>
		/// <param name="e">Parameter mit Informationen zum Ereignis</param>
		private void mBindingSourceBerichtsDefinition_CurrentItemChanged(object sender, EventArgs e)
		{
			// Übergabe der Daten, falls Controlereignisse aktiv sind
			if (mEreignisseUnterdrücken)
				return;

			// Aktion anfordern
			OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
		}

		#endregion
	}
}
