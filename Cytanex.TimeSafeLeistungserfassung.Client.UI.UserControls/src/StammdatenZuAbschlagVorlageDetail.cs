/*
 * Detail editor for one surcharge/discount template, bound through mBindingSourceZuAbschlagVorlage
 * to the controls built in InitializeComponent. The host calls Aktivieren first to set up spell
 * checking and the entity grid, then SetzeDatenquelle to load the lookup lists and bind the
 * record. Edits made by the user come back to the host as ViewAktionAngefordertEventArgs through
 * OnAktionAngefordert. The host then calls BeendeBearbeiten to write pending edits back, and
 * ZeigeFehlermeldung to mark the control that caused a validation error. The
 * mEreignisseUnterdrücken flag keeps loading from being reported as a user change.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	public partial class StammdatenZuAbschlagVorlageDetail : BasisControl
	{
		public StammdatenZuAbschlagVorlageDetail()
		{
			InitializeComponent();
		}

		public override void Aktivieren(IKontext pKontext, IView pBesitzer)
		{
			// The spell-check context menus are attached before the base activation, for the three
			// external texts and the internal text.
			RechtschreibungsprüferKontextMenu.Erzeuge(mTextBoxTextExtern_de);
			RechtschreibungsprüferKontextMenu.Erzeuge(mTextBoxTextExtern_en);
			RechtschreibungsprüferKontextMenu.Erzeuge(mTextBoxTextExtern_fr);
			RechtschreibungsprüferKontextMenu.Erzeuge(mTextBoxTextIntern);
			base.Aktivieren(pKontext, pBesitzer);
			List<Entität> entitäten = BcZuAbschlagVorlage.LiefereEntitäten();
			mGridEntitäten.Aktivieren(pKontext, pBesitzer, entitäten);
		}

		public override void SetzeDatenquelle<T>(List<T> pDaten)
		{
			// Stops mBindingSourceZuAbschlagVorlage_CurrentItemChanged from reporting
			// BehandleDatenänderung while the bindings are being filled.
			mEreignisseUnterdrücken = true;
			base.SetzeDatenquelle<T>(pDaten);
			// This is read after the base call; its current Ertragskonto and MWSTSchlüssel are
			// passed to the lookup queries.
			ZuAbschlagVorlage vorlage = LiefereSelektiertenEintrag<ZuAbschlagVorlage>();

			List<TMasterAccount> konten = BcKonto.Liefere(mKontext, Cytanex.TimeSafeLeistungserfassung.Daten.Kontotyp.Konstanten.Ertrag, true, vorlage.Ertragskonto);
			mBindingSourceErtragskonten.DataSource = BcKonto.Sortiere(konten);

			List<TMasterTaxKey> mwstSchlüssel = BcMWSTSchlüssel.Liefere(mKontext, Cytanex.TimeSafeLeistungserfassung.Common.Konstanten.StammdatenStatus.Aktiv, vorlage.MWSTSchlüssel);
			mBindungSourceMWSTSchlüssel.DataSource = BcMWSTSchlüssel.Sortiere(mwstSchlüssel);

			// Both lookup sources are filled before this binding, so the combos already hold their
			// lists when the bound values arrive. Only the first element is bound, so pDaten needs
			// at least one entry.
			mBindingSourceZuAbschlagVorlage.DataSource = pDaten[0];

			// The external texts are checked in fixed languages, while the internal text follows
			// the logged-in user's language.
			TLanguage.SprachenDB spracheBenutzer = (TLanguage.SprachenDB)mKontext.AngemeldeterBenutzer.Sprache.ID;
			mTextBoxTextExtern_de.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.DeutschProjekt];
			mTextBoxTextExtern_en.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.English];
			mTextBoxTextExtern_fr.SpellChecker = Rechtschreibungsprüfer.Instanz[TLanguage.SprachenDB.Francais];
			mTextBoxTextIntern.SpellChecker = Rechtschreibungsprüfer.Instanz[spracheBenutzer];

			// EntitätenFlags is not data-bound, so the grid gets it here and is copied back in
			// BeendeBearbeiten.
			mGridEntitäten.EntitätenFlags = vorlage.EntitätenFlags;
			mGridEntitäten.AktualisiereDarstellung(false);
			mEreignisseUnterdrücken = false;
		}

		public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
		{
			bool editierbar = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
			// The delete button is set after the whole group box is toggled, so its own action
			// decides its state even in edit mode.
			UIHilfsfunktionen.AktivierenDeaktivieren(mUltraGroupBox, editierbar, true);
			mButtonLöscheMWSTSchlüssel.Enabled = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.LöscheZuweisungZuMWSTSchlüssel);
		}

		private void mBindingSourceZuAbschlagVorlage_CurrentItemChanged(object sender, EventArgs e)
		{
			if (mEreignisseUnterdrücken)
			{
				return;
			}
			OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
		}

		private void mButtonLöscheMWSTSchlüssel_Click(object sender, EventArgs e)
		{
			OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.LöscheZuweisungZuMWSTSchlüssel));
		}

		private void mComboMehrwertsteuerSchlüssel_Validated(object sender, EventArgs e)
		{
			// No action is raised while the control is being disposed.
			if (Disposing)
			{
				return;
			}
			OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.MWStSchlüsselÄndert));
		}

		public override void SetzeFokus()
		{
			UIHilfsfunktionen.FokussiereControl(mTextBoxBezeichnung);
		}

		public override void Aktualisiere()
		{
			base.Aktualisiere();
			// Makes the bound controls read the current record again after the base refresh.
			mBindingSourceZuAbschlagVorlage.ResetCurrentItem();
		}

		public override void BeendeBearbeiten()
		{
			mErrorProvider.Clear();
			// The grid ends its edit before its flags are read, so the copy on the next line
			// includes the last change.
			mBindingSourceZuAbschlagVorlage.EndEdit();
			mGridEntitäten.BeendeBearbeiten();
			LiefereSelektiertenEintrag<IEntitätenFlags>().EntitätenFlags = mGridEntitäten.EntitätenFlags;
		}

		public override void ZeigeFehlermeldung(ExceptionBasis pException)
		{
			ZuAbschlagVorlageException exception = pException as ZuAbschlagVorlageException;
			// Exceptions of any other type go to the general display without a marked control.
			if (exception == null)
			{
				ExceptionBehandlung.Anzeigen(pException);
				return;
			}

			switch (exception.Detail)
			{
				case ZuAbschlagVorlageException.ExDetail.BezeichnungNichtAngegeben:
				case ZuAbschlagVorlageException.ExDetail.BezeichnungExistiertBereits:
					Meldungen.ZeigeBusExceptionMeldung(this, exception, mTextBoxBezeichnung, mErrorProvider);
					return;
				case ZuAbschlagVorlageException.ExDetail.EntitätNichtAngegeben:
					Meldungen.ZeigeBusExceptionMeldung(this, exception, mGridEntitäten, mErrorProvider);
					return;
				case ZuAbschlagVorlageException.ExDetail.ProzentsatzUngültig:
					Meldungen.ZeigeBusExceptionMeldung(this, exception, mZahlFeldZuAbschlagProzent, mErrorProvider);
					return;
				case ZuAbschlagVorlageException.ExDetail.ErtragskontoNichtAngegeben:
					Meldungen.ZeigeBusExceptionMeldung(this, exception, mComboErtragskonto, mErrorProvider);
					return;
				case ZuAbschlagVorlageException.ExDetail.TextExternDeutschNichtAngegeben:
					Meldungen.ZeigeBusExceptionMeldung(this, exception, mTextBoxTextExtern_de, mErrorProvider);
					return;
				// Details with no matching field are shown without an error-provider mark.
				default:
					Meldungen.ZeigeBusExceptionMeldung(this, exception);
					return;
			}
		}

		private void mPictureboxInfoKBArtikel_Click(object sender, EventArgs e)
		{
			// Builds the knowledge-base article URL through the helper and passes it on for
			// opening.
			Cytanex.TimeSafeLeistungserfassung.Common.HilfsFunktionen.StarteProgrammZuDatei(Cytanex.TimeSafeLeistungserfassung.Common.HilfsFunktionen.BildeURLKnowledgeBaseARtikel(623), null);
		}
	}
}
