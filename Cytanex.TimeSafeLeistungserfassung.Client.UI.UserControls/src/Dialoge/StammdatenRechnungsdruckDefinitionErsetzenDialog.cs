/*
 * Lets the user pick another invoice print definition to take the place of a given one in
 * projects, invoices or both. The private constructor leaves the static Neu as the way to build
 * the dialog: it activates it with context and owner, stores the definition to replace, and fills
 * the combo with the other definitions, sorted. The OK handler validates the choice, may ask for
 * confirmation, runs the replacement, saves the store, and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
	public partial class StammdatenRechnungsdruckDefinitionErsetzenDialog : BasisDialog
	{
		// =========================================================================================

		private TInvoiceRptDefinition mZuErsetzendeRechnungsdruckDefinition;

		// =========================================================================================

		private StammdatenRechnungsdruckDefinitionErsetzenDialog()
		{
			InitializeComponent();
		}

		// =========================================================================================


		public static StammdatenRechnungsdruckDefinitionErsetzenDialog Neu(IKontext pKontext, TInvoiceRptDefinition pZuErsetzendeRechnungsdruckDefinition,
			IView pBesitzer)
		{
			var iDialog = new StammdatenRechnungsdruckDefinitionErsetzenDialog();

			iDialog.Aktivieren(pKontext, pBesitzer);

			// Kept for the OK handler, which passes it to Ersetze as the definition being
			// replaced.
			iDialog.mZuErsetzendeRechnungsdruckDefinition = pZuErsetzendeRechnungsdruckDefinition;

			var iRechnungsdruckDefinitionListe = BcRechnungsdruckDefinition.Liefere(pKontext);
			// The definition being replaced is removed so it cannot be chosen to replace itself.
			iRechnungsdruckDefinitionListe.Remove(pZuErsetzendeRechnungsdruckDefinition);
			iRechnungsdruckDefinitionListe = BcRechnungsdruckDefinition.Sortiere(iRechnungsdruckDefinitionListe);
			iDialog.mComboRechnungsdruckDefinition._Daten = iRechnungsdruckDefinitionListe;
			// Starts with no selection, so the combo shows its null text and OK demands an
			// explicit choice.
			iDialog.mComboRechnungsdruckDefinition.SelectedItem = null;

			iDialog.mLabelBeschreibung.Text = String.Format(Strings.RechnungsdruckDefinitionErsetzenTitel, pZuErsetzendeRechnungsdruckDefinition.StrDesignation);

			return iDialog;
		}
		
		private void mUltraButtonOK_Click(object sender, EventArgs e)
		{
			// The as cast yields null both for no selection and for an item that is not a
			// TInvoiceRptDefinition.
			var iRechnungsdruckDefinition = mComboRechnungsdruckDefinition.SelectedItem as TInvoiceRptDefinition;
			if (iRechnungsdruckDefinition == null)
			{
				Meldungen.ZeigeInfoMeldung(this, Strings.RechnungsdruckDefinitionErsetzenKeineRechnungsdruckDefinitionSelektiert);
				return;
			}

			var iInProjektenErsetzen = mCheckBoxInProjektenErsetzen.Checked;
			var iInRechnungenErsetzen = mCheckBoxInRechnungenErsetzen.Checked;
			// With both boxes unchecked there is nothing to replace, so the dialog stays open with
			// a hint.
			if (!(iInProjektenErsetzen || iInRechnungenErsetzen))
			{
				Meldungen.ZeigeInfoMeldung(this, Strings.RechnungsdruckDefinitionErsetzenKeineOptionenSelektiert);
				return;
			}
    
			// prüfe Kompatibilität
			if (!BcRechnungsdruckDefinition.IstKompatibel(iRechnungsdruckDefinition, RechnungsdruckDefinitionKompatibilität.MassendatenNutzen))
			{
				// Answering Nein aborts; Ja proceeds with an incompatible definition.
				if (Meldungen.ZeigeJaNeinMeldung(this, Strings.RechnungsdruckDefinitionErsetzenNichtKompatibel) == MsgBoxJaNeinAntwort.Nein)
					return;
			}
			
			try
			{
				Cursor = Cursors.WaitCursor;
				// Saving follows the replacement, so an ExceptionBasis from Ersetze skips both the
				// save and the close.
				BcRechnungsdruckDefinition.Ersetze(mKontext, mZuErsetzendeRechnungsdruckDefinition, iRechnungsdruckDefinition, 
					iInProjektenErsetzen, iInRechnungenErsetzen);

				// speichern
				mKontext.Speicher.Speichere(false);

				Meldungen.ZeigeInfoMeldung(this, Strings.RechnungsdruckDefinitionErsetzenErfolgreich);
				// Lets the caller tell success apart from the Abbrechen button, whose DialogResult
				// is Cancel.
				DialogResult = DialogResult.OK;
				Close();
			}
			catch (ExceptionBasis exc)
			{
				Meldungen.ZeigeBusExceptionMeldung(this, exc);
				return;
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				// Runs on every path, including rethrown exceptions, so the wait cursor never
				// stays.
				Cursor = Cursors.Default;
			}
		}
		
		private void mUltraButtonAbbrechen_Click(object sender, EventArgs e)
		{
			Close();
		}

		// =========================================================================================
	}
}
