/*
 * Shows a modal dialog that lists projects open for invoicing, creates invoices for the selected
 * rows, optionally prints each one, and deducts billed time from two balances kept in the
 * customer's free text fields. The host calls the IBericht members in order: ErzeugeDecorator,
 * then Initialisiere, then ZeigeAnMitFilter. ZeigeAnMitFilter activates the filter, the grid and a
 * GuiControllerRechnungserstellung once, then shows the form. Toolbar clicks lead into
 * ErstelleRechnungen, which checks the archive configuration, the print definitions and the
 * customer balance fields, and then processes one project at a time under a progress dialog. The
 * nested InternerRechnungenDruckManager builds reports from an invoice's print definition for
 * preview and printing. Its own nested DruckvorschauManager ties one preview window to one invoice
 * view model. The decorator's context, the controller and the grid are the state these parts
 * share.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Shared;
using Infragistics.Win.UltraWinToolbars;
using System.Linq;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public class P5002_Galbefen_Rechnungserstellung : BasisDialog, IBericht
	{
		/// <summary>
		/// Set only by ErzeugeDecorator. Initialisiere, HatBenutzerGenügendRechte, Aktivieren and
		/// the invoicing run all read the context through it, so it stays null until the host has
		/// called that method.
		/// </summary>
		private BerichtDecorator mDecorator;
		/// <summary>
		/// Null until Aktivieren creates it. Aktualisiere, DeAktivieren and IstAktiv check for
		/// null. The toolbar handler, ErstelleRechnungen and the second ZeigeAnMitFilter path read
		/// it without a check.
		/// </summary>
		private IGuiController mGuiController = null;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Each key is given to two ButtonTools in InitializeComponent, one instance on the toolbar
		/// and one shared tool in Tools. The click handler and SetzeGültigeAktionen find the tools
		/// by these strings.
		/// </summary>
		private const string mToolKeyErstellen = "Erstellen";
		private const string mToolKeyErstellenUndDrucken = "ErstellenUndDrucken";
		private const string mToolKeyAktualisieren = "Aktualisieren";
		/// <summary>
		/// Starts false and changes only through the IstAktiv setter. ViewHatAktionAngefordert
		/// ignores every request while it is false.
		/// </summary>
		private bool mIstAktiv = false;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// ErstelleRechnungen reads the selected rows from it as projects. AktualisiereStatuszeile
		/// reads all its rows as invoice view models.
		/// </summary>
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.RechnungserstellungGrid mGrid;
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar mUltraStatusBar;
		/// <summary>
		/// Supplies the cutoff date for the run. For users who may not read other users' data,
		/// Aktivieren fixes its employee criterion to their own ID.
		/// </summary>
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.RechnungserstellungFilter mFilter;
		/// <summary>
		/// Its text filter view is added to mFilter during activation. Its collapse/expand event
		/// shows or hides mFilter.
		/// </summary>
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter mHeader;
		private System.Windows.Forms.PictureBox mPictureBoxLogo;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mUltraToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BasisPanel_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BasisPanel_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BasisPanel_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BasisPanel_Toolbars_Dock_Area_Top;
		private System.Windows.Forms.PictureBox pictureBox2;
		private Infragistics.Win.Misc.UltraLabel mLabelInfo;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		/// <summary>
		/// Keeps Aktivieren to a single call per dialog instance, however often ZeigeAnMitFilter is
		/// called.
		/// </summary>
		private bool mErsteAktivierung = true;
		#region Konstruktoren und Destruktoren

		/// <summary>
		/// Only builds the controls; no context exists yet, so ErzeugeDecorator and
		/// ZeigeAnMitFilter must follow before the dialog can be used.
		/// </summary>
		public P5002_Galbefen_Rechnungserstellung()
		{
			InitializeComponent();
		}

		#endregion // Konstruktoren und Destruktoren

		#region IBericht Members

		public System.Collections.IList DatenQuelle
		{
			get
			{
				throw new NotImplementedException();
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Null until ErzeugeDecorator has run.
		/// </summary>
		public IBerichtDecorator Decorator { get { return this.mDecorator; } }

		public bool ExcelExportIstMöglich { get { return false; } }

		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Opening this dialog requires the right to read other users' accounting data.
		/// </summary>
		public bool HatBenutzerGenügendRechte
		{
			get
			{
				// Goes through mDecorator, so calling this before ErzeugeDecorator throws a
				// NullReferenceException.
				return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten;
			}
		}

		/// <summary>
		/// Replaces any earlier decorator. The caller gets the same instance the dialog keeps, so
		/// anything set on it later is seen by the dialog.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// A new decorator is built from the given context and report definition each time.
			this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return this.mDecorator;
		}

		/// <summary>
		/// ErzeugeDecorator must have been called first; the whole dialog reads its context through
		/// the decorator.
		/// </summary>
		public void Initialisiere()
		{
			if (this.mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
		}

		/// <summary>
		/// Returns false for every type, so the dialog is never offered for a single object.
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

		public bool IstFürProgammVarianteVerfügbar { get { return true; } }

		public bool IstHauptbericht
		{
			get { return true; }
		}

		public bool IstIndividuell
		{
			get { return true; }
		}

		public bool IstVorschauVerfügbar { get { return false; } }

		public bool LayoutImportExportMöglich { get { return false; } }

		/// <summary>
		/// DatenquelleTypBasis returns this same value, so both report object.
		/// </summary>
		public Type DatenquelleTyp
		{
			get { return typeof(object); }
		}

		public Type DatenquelleTypBasis
		{
			get { return this.DatenquelleTyp; }
		}

		/// <summary>
		/// Accepts any criteria; the argument is not read, so null passes as well.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Same as PrüfeBerechtigung: true for any input.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Does nothing; the dialog reloads its rows through the controller instead.
		/// </summary>
		public void ReInitialisiere()
		{
		}

		public void Run()
		{
			throw new NotImplementedException();
		}

		public void Run(bool syncDocument)
		{
			throw new NotImplementedException();
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			throw new NotImplementedException();
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			throw new NotImplementedException();
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			throw new NotImplementedException();
		}

		public System.Drawing.Bitmap SymbolGross
		{
			get
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_32;
			}
		}

		public System.Drawing.Bitmap SymbolKlein
		{
			get
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.plugins_16;
			}
		}

		/// <summary>
		/// Builds a new BerichtTyp from the RechnungErzeugung constant on every read.
		/// </summary>
		public BerichtTyp Typ
		{
			get
			{
				return new BerichtTyp(BerichtTyp.Konstanten.RechnungErzeugung);
			}
		}

		/// <summary>
		/// The other overload reads neither the preview window nor the criteria, so passing a new
		/// empty Filterkriterien changes nothing about what is shown.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Only the first call activates the dialog; activating again would add the header filter
		/// and subscribe to the controller a second time, so later calls only switch the
		/// controller's actions back on.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			if (mErsteAktivierung)
			{
				// Activates with the decorator's own context and the dialog itself as owner; this
				// is the path by which the controller comes into existence.
				this.Aktivieren(mDecorator.Kontext, this);
				mErsteAktivierung = false;
			}
			else
				this.GuiController.FühreAktionenAus = true;
			// Modal: returns only after the dialog is closed.
			ShowDialog();
		}

		#endregion // IBericht Members


		/// <summary>
		/// Runs the invoicing for the selected grid rows after a confirmation. pDrucken also prints
		/// each invoice right after it is created. Every check before the progress dialog can end
		/// the method without any invoice having been created.
		/// </summary>
		private void ErstelleRechnungen(bool pDrucken)
		{
			// This question comes before the grid is read; answering Nein ends the run with
			// nothing checked or created.
			MsgBoxJaNeinAntwort lAntwort = Meldungen.ZeigeJaNeinMeldung(this, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungserstellungLeistungenVerrechnen);
			if (lAntwort == MsgBoxJaNeinAntwort.Nein)
				return;

			// The selection is read only here. This one list drives every check below, the maximum
			// of the progress dialog and the loop.
			List<TProject> lSelektierteProjekte = mGrid.LiefereSelektierteEinträge<TProject>();

			// Printing here refers to the PDF archive: every client setting involved is checked,
			// and one blocking result stops the whole run.
			bool lDruckErlaubt = true;
			//Prüfe hier alle involvierten Mandanten, ob sie es rechtlich erlauben, dass PDF-Dokumente erzeugt werden
			IEnumerable<MandantEinstellung> lInvolvierteMandanten =
				lSelektierteProjekte.Select(x => x.MandantEinstellung).Distinct();
			// Each distinct client setting can show its own message, so the user may see several
			// before the run is refused.
			foreach (MandantEinstellung lInvolvierterMandant in lInvolvierteMandanten)
			{
				// The result pairs a status in Key with the message text in Value; only Value is
				// shown to the user.
				var lPrüfResultat = BcRechnungPdfArchivDateisystem.PrüfeKonfiguration(mDecorator.Kontext.SystemEinstellungen, lInvolvierterMandant,
					true);
				// Outcome per status: OK and VerzeichnisNichtDefiniert pass silently, and
				// UngültigerArchivPfad shows its message but passes. Every other status shows its
				// message and blocks. Example: two clients, one OK and one VerzeichnisKeinZugriff,
				// gives one message and then the run is refused.
				switch (lPrüfResultat.Key)
				{
					case BcRechnungPdfArchivDateisystem.KonfigurationPrüfresultat.OK:
						//OK
						break;
					case BcRechnungPdfArchivDateisystem.KonfigurationPrüfresultat.UngültigerArchivPfad:
						Meldungen.ZeigeInfoMeldung(this, lPrüfResultat.Value);
						break;
					// An archive path that is not set passes without a message; an invalid path
					// only informs and the run goes on.
					case BcRechnungPdfArchivDateisystem.KonfigurationPrüfresultat.VerzeichnisNichtDefiniert:
						break;
					// A missing directory, no access, an unknown status and any status not listed
					// here all block the run.
					case BcRechnungPdfArchivDateisystem.KonfigurationPrüfresultat.VerzeichnisNichtVorhanden:
						Meldungen.ZeigeInfoMeldung(this, lPrüfResultat.Value);
						lDruckErlaubt = false;
						break;
					case BcRechnungPdfArchivDateisystem.KonfigurationPrüfresultat.VerzeichnisKeinZugriff:
						Meldungen.ZeigeInfoMeldung(this, lPrüfResultat.Value);
						lDruckErlaubt = false;
						break;
					case BcRechnungPdfArchivDateisystem.KonfigurationPrüfresultat.Unbekannt:
						Meldungen.ZeigeInfoMeldung(this, lPrüfResultat.Value);
						lDruckErlaubt = false;
						break;
					default:
						lDruckErlaubt = false;
						Meldungen.ZeigeInfoMeldung(this, lPrüfResultat.Value);
						break;
				}
			}
			// Evaluated only after every client setting has been checked, so all messages are
			// shown first.
			if (!lDruckErlaubt)
				return;

			// Direct printing requires matching printer definitions across all selected projects;
			// without printing only the invoice handling of their print definitions has to be
			// compatible.
			if (pDrucken)
			{
				// Checks all selected projects together; any result other than OK shows its
				// message and ends the method before any invoice exists.
				Konstanten.ResultatDruckerDefinitionPrüfung lPrüfResultat =
					BcRechnungswesen.IstDirekterAusdruckMöglich(lSelektierteProjekte);
				switch (lPrüfResultat)
				{
					case Konstanten.ResultatDruckerDefinitionPrüfung.OK:
						break;
					case Konstanten.ResultatDruckerDefinitionPrüfung.InkompatibleDefinitionen:
						Meldungen.ZeigeInfoMeldung(this, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungsDruckProjekteInkompatibleDefinitionen);
						return;
					case Konstanten.ResultatDruckerDefinitionPrüfung.UndefinierteDrucker:
						Meldungen.ZeigeInfoMeldung(this, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungsDruckProjekteDruckerUndefiniert);
						return;
					case Konstanten.ResultatDruckerDefinitionPrüfung.NichtVerfügbareDrucker:
						Meldungen.ZeigeInfoMeldung(this, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungsDruckProjekteDruckerNichtVerfügbar);
						return;
					default:
						throw new NotImplementedException();
				}
			}
			else
			{
				// Only the invoice handling level of compatibility is checked here, since printer
				// settings do not matter when nothing is printed.
				if (!BcRechnungsdruckDefinition.SindKompatibel(lSelektierteProjekte, Konstanten.RechnungsdruckDefinitionKompatibilität.Rechnungsbehandlung))
				{
					Meldungen.ZeigeInfoMeldung(this, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungserstellungProjekteInkompatibleRechnungsdruckDefinition);
					return;
				}
			}

            // IDs of organization free string fields 1 and 2, the fields that hold the two time
            // balances. The same lookups are repeated inside the loop.
            Guid lStrFreeDef1ID = TOrganization.LiefereAttributIDFreiesFeldV433(
                1, AttributDatentyp.Datentyp.String);
            Guid lStrFreeDef2ID = TOrganization.LiefereAttributIDFreiesFeldV433(
                2, AttributDatentyp.Datentyp.String);
            //Prüfen, ob für den Kunden in den freien Feldern 1 und 2 die Zeitguthaben angegeben sind
            var lKundenproblem = lSelektierteProjekte
                .Where(lProjekt => String.IsNullOrWhiteSpace(lProjekt.Kunde.LiefereAttributWert(lStrFreeDef1ID).WertZeichen)
                || String.IsNullOrWhiteSpace(lProjekt.Kunde.LiefereAttributWert(lStrFreeDef2ID).WertZeichen))
                .OrderBy(lProjekt => lProjekt.Kunde.KundenName).Select(lProjekt => lProjekt.Kunde).Distinct().ToList();
            // A project's customer is listed when field 1 or field 2 is empty or whitespace only.
            // The list is distinct by customer, so a customer with three selected projects appears
            // once.
            if (lKundenproblem.Count > 0)
            {
                // Each customer goes on its own line in the text produced by its ToString.
                var lMsg = String.Join(Environment.NewLine, lKundenproblem);
                // Ja continues with the customers' fields left empty; their balances are then
                // skipped in the loop because empty text does not parse. Nein ends the run before
                // any invoice is created.
                lAntwort = Meldungen.ZeigeJaNeinMeldung(
                    this, 
                    $"Für die folgenden Kunden sind keine ActionPack Daten definiert:\r\n\r\n{lMsg}\r\n\r\nWollen Sie trotzdem weiterfahren?");
                switch (lAntwort)
                {
                    case MsgBoxJaNeinAntwort.Ja:
                        break;
                    case MsgBoxJaNeinAntwort.Nein:
                        return;
                    case MsgBoxJaNeinAntwort.Abbrechen:
                        throw new NotImplementedException();
                }
            }
            // Without a cutoff date in the filter, today is used.
            DateTime lPerdatum = mFilter.LiefereFilterKriterien().LiefereWert(FilterkriteriumArt.Stichtag, DateTime.Today);

            // The wait cursor goes on before the progress dialog is created.
            this.Mauszeiger = Cursors.WaitCursor;
			// The maximum is the number of selected projects; the loop reports counter values from
			// 1 to that number.
			FortschrittsanzeigeDialog lDialog = FortschrittsanzeigeDialog.Neu(lSelektierteProjekte.Count,
				Cytanex.TimeSafeLeistungserfassung.Properties.Strings.FortschrittsanzeigeRechnungslaufDialogTitel,
				Cytanex.TimeSafeLeistungserfassung.Properties.Strings.FortschrittsanzeigeRechnungslaufStatusTitel);

			// An ExceptionBasis from any step, invoice creation included, is shown in the progress
			// dialog and stops the remaining projects. Any other exception is rethrown. In every
			// case the finally block refreshes the list, enables the form again and closes the
			// progress dialog.
			try
			{
				// One manager serves the whole run and is disposed at its end. Dispose only
				// releases a preview dialog, and printing does not create one.
				using (InternerRechnungenDruckManager lDruckManager = new InternerRechnungenDruckManager(this.mDecorator.Kontext, this))
				{
					lDialog.Show(this);
					// DoEvents lets the progress dialog paint and register its cancel button while
					// this loop runs on the UI thread.
					Application.DoEvents();

					// Disabling the form while the run is in progress keeps the toolbar from
					// starting a second run through the pumped messages.
					this.Enabled = false;
					Application.DoEvents();

					// Reused for the per-project status text and then for the final summary.
					String lStrFortschrittsmeldung;
					// Counts projects that have been started, so after a cancel it includes the
					// project that was finished last.
					int lIntZähler = 0;
					bool lIstAbgebrochen = false;

					foreach (TProject lProjekt in lSelektierteProjekte)
					{
						// Incremented before the project is processed, so the first message reads
						// as position 1 of the count, for example 1 of 3.
						lIntZähler++;
						Application.DoEvents();
						lStrFortschrittsmeldung = String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungslaufStatusRechnungErstellen,
																lIntZähler, lSelektierteProjekte.Count);
						lDialog.Aktualisiere(lIntZähler, lStrFortschrittsmeldung);
						Application.DoEvents();
						// Invoices are created one project at a time, each dated on the cutoff
						// date taken from the filter.
						TInvoice lRechnung = BcRechnungswesen.ErzeugeRechnung(mDecorator.Kontext, lProjekt, lPerdatum, false, out bool lRechnungenDieMussGeprüftWerden);

						// Built once per invoice right after creation; the print step further down
						// reuses this view model.
						RechnungViewModel lRechnungViewModel = BcRechnungswesen.ErzeugeRechnungViewModel(mDecorator.Kontext, lRechnung, true);

                        //Kundenspezifisch: Ziehe die verrechneten Zeiten von den Guthaben in den Kundenwertfeldern ab:
                        Guid lStrFreeDef1IDInner = TOrganization.LiefereAttributIDFreiesFeldV433(
                          1, AttributDatentyp.Datentyp.String);
                        // Balances are parsed from the customer's free text field 1; a field that
                        // does not parse yields no value, so that balance is left untouched and
                        // nothing is deducted from it.
                        long? lGuthabenClient = KonvertierFunktionen.NullableSekundenFromString(
                            lRechnung.Kunde.LiefereAttributWert(lStrFreeDef1IDInner).WertZeichen);
                        if (lGuthabenClient.HasValue)
                        {
                            // Only billed entries (LDurationInvoiced > 0) whose activity name
                            // contains "client ap", in any letter case, count against field 1.
                            // Example: balance 36000 s, matching entries of 1800 s and 5400 s, new
                            // value 36000 - 7200 = 28800 s. Nothing here stops the result below
                            // zero.
                            long lVerrechnetClient = lRechnung.Zeiteinträge().Where(lZeiteintrag => lZeiteintrag.LDurationInvoiced > 0 && lZeiteintrag.TätigkeitName.ToLower()
                                .Contains("client ap")).Sum(lZeiteintrag => lZeiteintrag.LDurationInvoiced);
                            // Writes the new text into field 1 of the invoice's customer. The
                            // change is written to storage only by the save below, after both
                            // fields have been handled.
                            lRechnung.Kunde.LiefereAttributWert(lStrFreeDef1IDInner).WertZeichen = KonvertierFunktionen.SekundenToString(
                                lGuthabenClient.Value - lVerrechnetClient);
                        }
                        // Same lookup as for field 1, with field number 2.
                        Guid lStrFreeDef2IDInner = TOrganization.LiefereAttributIDFreiesFeldV433(
                            2, AttributDatentyp.Datentyp.String);
                        // As for field 1, a value that does not parse leaves this balance
                        // untouched.
                        long? lGuthabenServer = KonvertierFunktionen.NullableSekundenFromString(
                            lRechnung.Kunde.LiefereAttributWert(lStrFreeDef2IDInner).WertZeichen);
                        if (lGuthabenServer.HasValue)
                        {
                            // Same rule for field 2 with "server ap". An entry whose activity name
                            // contains both substrings is deducted from both balances.
                            long lVerrechnetServer = lRechnung.Zeiteinträge().Where(lZeiteintrag=> lZeiteintrag.LDurationInvoiced > 0 && lZeiteintrag.TätigkeitName.ToLower()
                                .Contains("server ap")).Sum(lZeiteintrag => lZeiteintrag.LDurationInvoiced);
                            // The same write-back into field 2, with the same rule for the later
                            // save.
                            lRechnung.Kunde.LiefereAttributWert(lStrFreeDef2IDInner).WertZeichen = KonvertierFunktionen.SekundenToString(
                                lGuthabenServer.Value - lVerrechnetServer);
                        }
                        // Saves once per project, and only if at least one balance was parsed. The
                        // invoice already exists at this point, so a failure here leaves an
                        // invoice whose hours were not deducted.
                        if (lGuthabenClient.HasValue || lGuthabenServer.HasValue)
                            mKontext.Speicher.Speichere(true);

                        // Printing happens only after the invoice exists and its balances have
                        // been saved.
                        if (pDrucken)
						{
							Application.DoEvents();
							lStrFortschrittsmeldung = String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungslaufStatusRechnungDrucken,
																	lIntZähler, lSelektierteProjekte.Count);
							lDialog.Aktualisiere(lIntZähler, lStrFortschrittsmeldung);
							// Uses the invoice's own print definition. A sheet that cannot be
							// built shows an error and ends printing for this invoice only; the
							// loop goes on with the next project.
							lDruckManager.Drucke(mDecorator.Kontext, lRechnungViewModel);
						}

						Application.DoEvents();
						// Cancellation is read only after the current project is fully processed,
						// so the project in progress is always invoiced and, when printing,
						// printed before the run stops; the counter includes it.
						if (lDialog.Abgebrochen)
						{
							// Remembered so that the summary can start with the cancel text.
							lIstAbgebrochen = true;
							break;
						}
					}
					// The cancel text becomes the {0} part of the summary format; without a cancel
					// that part is empty.
					if (lIstAbgebrochen)
						lStrFortschrittsmeldung = Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungslaufVerarbeitungAbgebrochen + Environment.NewLine;
					else
						lStrFortschrittsmeldung = String.Empty;
					// The summary reports the counter, which is the number of projects processed
					// before a cancel or the end of the list.
					if (pDrucken)
						lStrFortschrittsmeldung = String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungslaufStatusmeldungErzeugtGedruckt, lStrFortschrittsmeldung, lIntZähler);
					else
						lStrFortschrittsmeldung = String.Format(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungslaufStatusmeldungErzeugt, lStrFortschrittsmeldung, lIntZähler);
					// Example: a cancel during the second of five projects leaves the counter at
					// 2, so the summary reports the cancel line and a count of 2.
					lDialog.Aktualisiere(lIntZähler, lStrFortschrittsmeldung);
				}
			}
			catch (Cytanex4.Common.Exceptions.ExceptionBasis ex)
			{
				// Invoices created before the exception stay created; only the remaining projects
				// are skipped.
				lDialog.ZeigeFehlermeldung(ex);
			}
			catch (Exception)
			{
				// A bare throw keeps the original stack trace; the finally block still runs first.
				throw;
			}
			finally
			{
				// Runs in every outcome, so the grid shows the state after however many invoices
				// were created.
				this.mGuiController.AktualisiereListe();
				// Undoes the disabling from the start of the run, also after an exception.
				this.Enabled = true;
				// Closes the progress dialog, which until now has shown the summary or the error.
				lDialog.Beende();
			}
		}


		/// <summary>
		/// A key that matches none of the three constants is ignored.
		/// </summary>
		private void mUltraToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
		{
			// The keys must match the constants used when the tools are created in
			// InitializeComponent, or a click does nothing.
			switch (e.Tool.Key)
			{
				case mToolKeyErstellen:
					ErstelleRechnungen(false);
					break;
				case mToolKeyErstellenUndDrucken:
					ErstelleRechnungen(true);
					break;
				case mToolKeyAktualisieren:
					// Refresh only reloads the list through the controller. The cursor is set
					// around that call, while the invoicing run uses Mauszeiger.
					this.Cursor = Cursors.WaitCursor;
					this.mGuiController.AktualisiereListe();
					this.Cursor = Cursors.Default;
					break;
			}
		}

		#region Overrides

		/// <summary>
		/// Order matters: the filter is refreshed first, then the list reloads with its criteria,
		/// then the status line totals the new rows, then the base class runs.
		/// </summary>
		public override void Aktualisiere()
		{
			this.mFilter.Aktualisiere();
			if (this.mGuiController != null)
				this.mGuiController.AktualisiereListe();

			AktualisiereStatuszeile();
			base.Aktualisiere();
		}

		/// <summary>
		/// Wires filter, grid and controller to the context. The controller needs filter and grid
		/// already activated.
		/// </summary>
		public override void Aktivieren(IKontext pKontext, IView pBesitzer)
		{
			// The base class receives the context before the child controls do.
			base.Aktivieren(pKontext, pBesitzer);

			mFilter.Aktivieren(pKontext, this);
			mGrid.Aktivieren(pKontext, this);
			// The header's search box becomes one more criterion of mFilter, so text typed there
			// narrows the list together with the other filter fields.
			mFilter.FügeFilterHinzu(mHeader.TextFilterView, true);

			// Built with the decorator's context rather than pKontext. ZeigeAnMitFilter passes
			// that same context in, so both are the same there.
			this.mGuiController =
				new GuiControllerRechnungserstellung(this.mDecorator.Kontext,
													 this.mFilter,
													 this.mGrid);

			// mFilter is hidden after InitializeComponent; mHeader_CollapseExpand ties its
			// visibility to the header's expand state.
			mHeader.Expandiere();
			// Users who may not read other users' accounting data see only their own projects: the
			// employee filter is fixed to their ID.
			if (!mDecorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten)
				mFilter.SetzeFilterkriterium(FilterkriteriumArt.Mitarbeiter, new Filterkriterium(mDecorator.Kontext.AngemeldeterBenutzer.ID));

			// Both create buttons start disabled; SetzeGültigeAktionen sets them from the valid
			// actions.
			ToolBase lSchaltflächeErstellen = mUltraToolbarsManager.Tools[mToolKeyErstellen];
			ToolBase lSchaltflächeErstellenUndDrucken = mUltraToolbarsManager.Tools[mToolKeyErstellenUndDrucken];
			Boolean lGesperrtUndIngegraut = false; //Hier wird sichtbar mit deaktivieren, dass die FunktionRechnungserstellung gesperrt ist!
			lSchaltflächeErstellenUndDrucken.SharedProps.Enabled = lGesperrtUndIngegraut;
			lSchaltflächeErstellen.SharedProps.Enabled = lGesperrtUndIngegraut;


			((IObservable)this.mGuiController).FordertAktionAn += new ViewAktionAngefordertEventHandler(mGuiController_FordertAktionAn);
			this.mGuiController.FügeObservableHinzu(this);
			// Fills the status panels once right away, before the controller reports any row
			// change.
			AktualisiereStatuszeile();
		}

		public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
		{
			// The base class handles the actions first; this override then only sets the enabled
			// state of the two create buttons.
			base.SetzeGültigeAktionen(pQuelle, pGültigeAktionen);

			// Each button follows exactly one action from the list, so an action missing from the
			// list leaves its button disabled.
			this.mUltraToolbarsManager.Tools[mToolKeyErstellen].SharedProps.Enabled = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.RechnungErstellen);
			// Create-and-print depends on RechnungErstellenUndAusdrucken, separately from plain
			// create, so the two buttons can differ.
			this.mUltraToolbarsManager.Tools[mToolKeyErstellenUndDrucken].SharedProps.Enabled = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.RechnungErstellenUndAusdrucken);
		}

		/// <summary>
		/// Only a changed or deleted row is handled, by recomputing the status line; other actions
		/// raised by the controller are ignored here.
		/// </summary>
		void mGuiController_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
		{
			switch (pParameter.Aktion)
			{
				case ViewAktionAngefordertEventArgs.AktionWert.ListenzeileGewechseltOderGelöscht:
					AktualisiereStatuszeile();
					break;
			}
		}

		/// <summary>
		/// Deactivates on closing so the grid layout is saved every time the dialog is closed.
		/// </summary>
		public override void BasisDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The base handler runs first, then DeAktivieren saves the layout.
			base.BasisDialog_FormClosing(sender, e);
			this.DeAktivieren();
		}

		public override void DeAktivieren()
		{
			// The layout is saved only once activation has created the controller; a dialog closed
			// before activation saves nothing.
			if (this.mGuiController != null)
				this.mGuiController.SpeichereLayoutEinstellungen();
			base.DeAktivieren();
		}

		public override void SetzeFokus()
		{
			// Focus always goes to the grid.
			this.mGrid.SetzeFokus();
		}

		public override T LiefereSelektiertenEintrag<T>()
		{
			// The selected entry comes straight from the grid.
			return mGrid.LiefereSelektiertenEintrag<T>();
		}

		#endregion //Overrides

		#region Hilfsfunktionen
		/// <summary>
		/// Totals run over all grid entries, not just the selected ones. Addiere works on nullable
		/// decimals, starting from 0. Panel indexes 0 to 3 are the four panels created in
		/// InitializeComponent.
		/// </summary>
		private void AktualisiereStatuszeile()
		{
			// All rows, read as invoice view models; an empty grid gives a count of 0 and totals
			// of 0.
			List<RechnungViewModel> lListe = mGrid.LiefereEinträge<RechnungViewModel>();

			decimal? lDezTotalOffeneLeistungen = 0;
			decimal? lDezTotalAkontoguthaben = 0;
			decimal? lDezTotalAkontoschulden = 0;
			foreach (RechnungViewModel lElement in lListe)
			{
				lDezTotalOffeneLeistungen = lDezTotalOffeneLeistungen.Addiere(lElement.TotalErtragNetto);
				lDezTotalAkontoguthaben = lDezTotalAkontoguthaben.Addiere(lElement.AkontoguthabenNetto);
				lDezTotalAkontoschulden = lDezTotalAkontoschulden.Addiere(lElement.AkontoschuldNetto);
			}
			// Panel 0 holds the count of all rows, not of the selected ones.
			mUltraStatusBar.Panels[0].Text = String.Format("{0}: {1}", Cytanex.TimeSafeLeistungserfassung.Properties.Strings.Elemente, lListe.Count);
			// Panels 1 to 3 format the three totals with the master currency's text; false is
			// passed as the first formatting argument.
			mUltraStatusBar.Panels[1].Text = String.Format("{0}: {1}", Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungserstellungTotalOffeneLeistungen,
				lDezTotalOffeneLeistungen.FormatiereDezimalWert(false, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency));
			mUltraStatusBar.Panels[2].Text = String.Format("{0}: {1}", Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungserstellungTotalAkontoguthaben,
				lDezTotalAkontoguthaben.FormatiereDezimalWert(false, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency));
			mUltraStatusBar.Panels[3].Text = String.Format("{0}: {1}", Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungserstellungTotalAkontoschulden,
				lDezTotalAkontoschulden.FormatiereDezimalWert(false, this.mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency));
		}

		private void mHeader_CollapseExpand(object sender, CollapseExpandEventArgs e)
		{
			// The filter panel is visible exactly while the header is expanded.
			this.mFilter.Visible = e.Expand;
		}

		#endregion //Hilfsfunktionen
		protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
		{
			// Requests are ignored while the dialog is inactive or when they come without a source
			// view.
			if (!mIstAktiv || pQuelle == null) return;
			switch (pArgumente.Aktion)
			{
				case ViewAktionAngefordertEventArgs.AktionWert.AktualisierungErforderlich:
					this.Aktualisiere();
					break;
				case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
					// Selects all entries in the view that asked, which need not be this dialog's
					// grid.
					pQuelle.SelektiereAlleEinträge();
					break;
				default:
					// Actions not handled here are passed to a workspace decorator around the
					// requesting view.
					IGuiController lGui = new ArbeitsbereichDecorator(pQuelle, null);
					lGui.FühreAktionAus(pArgumente);
					break;
			}
		}

		/// <summary>
		/// Null before activation; the second path of ZeigeAnMitFilter reads FühreAktionenAus
		/// through this property.
		/// </summary>
		public override IGuiController GuiController
		{
			get { return this.mGuiController; }
		}

		#region Properties
		/// <summary>
		/// Passes straight through to the header's title.
		/// </summary>
		public string _Titel
		{
			get { return mHeader._Titel; }
			set { mHeader._Titel = value; }
		}

		/// <summary>
		/// Passes straight through to the header's search box placeholder.
		/// </summary>
		public String _FilterInitialText
		{
			get { return mHeader._FilterInitialText; }
			set { mHeader._FilterInitialText = value; }
		}

		public bool IstAktiv
		{
			get { return mIstAktiv; }
			// Deactivating also removes the grid's data source, so the grid must be filled again
			// after reactivation.
			set
			{
				// The flag is stored first, so ViewHatAktionAngefordert sees the new state even
				// when there is no controller yet.
				mIstAktiv = value;
				if (mGuiController != null)
					mGuiController.FühreAktionenAus = value;
				if (!value)
					mGrid.EntferneDatenquelle();
			}
		}
		#endregion //Properties


		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; the base class handles the controls.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Required method for Designer support - do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5002_Galbefen_Rechnungserstellung));
			Infragistics.Win.UltraWinToolbars.UltraToolbar lUltraToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("mUltraToolbar");
			Infragistics.Win.UltraWinToolbars.ButtonTool lWerkzeugMenu_Neu = new Infragistics.Win.UltraWinToolbars.ButtonTool(mToolKeyErstellen);
			Infragistics.Win.UltraWinToolbars.ButtonTool lWerkzeugBearbeiten = new Infragistics.Win.UltraWinToolbars.ButtonTool(mToolKeyErstellenUndDrucken);
			Infragistics.Win.UltraWinToolbars.ButtonTool lWerkzeugKopieren = new Infragistics.Win.UltraWinToolbars.ButtonTool(mToolKeyAktualisieren);
			Infragistics.Win.UltraWinToolbars.ButtonTool lWerkzeugEinfügen = new Infragistics.Win.UltraWinToolbars.ButtonTool(mToolKeyErstellen);
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool lWerkzeugErstellen = new Infragistics.Win.UltraWinToolbars.ButtonTool(mToolKeyErstellenUndDrucken);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool lWerkzeugFilter = new Infragistics.Win.UltraWinToolbars.ButtonTool(mToolKeyAktualisieren);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.mGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.RechnungserstellungGrid();
			this.mUltraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.mFilter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.RechnungserstellungFilter();
			this.mHeader = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter();
			this.mPictureBoxLogo = new System.Windows.Forms.PictureBox();
			this.mUltraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._BasisPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._BasisPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._BasisPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._BasisPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.mLabelInfo = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mPictureBoxLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraToolbarsManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// mGrid
			// 
			this.mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
			this.mGrid.AktiveDetailView = null;
			this.mGrid.BackColor = System.Drawing.Color.Transparent;
			this.mGrid.Cursor = System.Windows.Forms.Cursors.Default;
			this.mGrid.DetailDialog = this;
			this.mGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mGrid.FilterIstPersistent = true;
			this.mGrid.Kontext = null;
			this.mGrid.LayoutIstPersistent = true;
			this.mGrid.Location = new System.Drawing.Point(0, 158);
			this.mGrid.Margin = new System.Windows.Forms.Padding(0);
			this.mGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.mGrid.Name = "mGrid";
			this.mGrid.OriginalObjekt = null;
			this.mGrid.Size = new System.Drawing.Size(1010, 398);
			this.mGrid.TabIndex = 1;
			this.mGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
			this.mGrid.ZeigeColumnChooser = true;
			this.mGrid.ZeigeFilter = true;
			// 
			// mUltraStatusBar
			// 
			this.mUltraStatusBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.mUltraStatusBar.Location = new System.Drawing.Point(0, 556);
			this.mUltraStatusBar.Name = "mUltraStatusBar";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			ultraStatusPanel1.Width = 400;
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			this.mUltraStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
			this.mUltraStatusBar.Size = new System.Drawing.Size(1010, 23);
			this.mUltraStatusBar.TabIndex = 59;
			this.mUltraStatusBar.Text = "Elemente (0), Zeit 11:26 (verrechenbar 10:35)";
			// 
			// mFilter
			// 
			this.mFilter.AktiveDetailView = null;
			this.mFilter.BackColor = System.Drawing.Color.Transparent;
			this.mFilter.Cursor = System.Windows.Forms.Cursors.Default;
			this.mFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.mFilter.Kontext = null;
			this.mFilter.Location = new System.Drawing.Point(0, 60);
			this.mFilter.Margin = new System.Windows.Forms.Padding(0);
			this.mFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.mFilter.Name = "mFilter";
			this.mFilter.OriginalObjekt = null;
			this.mFilter.Size = new System.Drawing.Size(1010, 98);
			this.mFilter.TabIndex = 0;
			this.mFilter.Visible = false;
			// 
			// mHeader
			// 
			this.mHeader._Bild = null;
			this.mHeader._ErweiterterFilter = false;
			this.mHeader._Filter = true;
			this.mHeader._FilterDockStyle = System.Windows.Forms.DockStyle.Right;
			this.mHeader._FilterInitialText = "Projekte durchsuchen";
			this.mHeader._FilterSize = new System.Drawing.Size(259, 30);
			this.mHeader._FilterZurücksetzen = true;
			this.mHeader._Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mHeader._Titel = "";
			this.mHeader.AktiveDetailView = null;
			this.mHeader.BackColor = System.Drawing.Color.Transparent;
			this.mHeader.Cursor = System.Windows.Forms.Cursors.Default;
			this.mHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.mHeader.Kontext = null;
			this.mHeader.Location = new System.Drawing.Point(0, 27);
			this.mHeader.Margin = new System.Windows.Forms.Padding(0);
			this.mHeader.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.mHeader.Name = "mHeader";
			this.mHeader.OriginalObjekt = null;
			this.mHeader.Size = new System.Drawing.Size(1010, 33);
			this.mHeader.TabIndex = 2;
			this.mHeader._CollapseExpand += new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.CollapseExpandEventHandler(this.mHeader_CollapseExpand);
			// 
			// mPictureBoxLogo
			// 
			this.mPictureBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mPictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("mPictureBoxLogo.Image")));
			this.mPictureBoxLogo.Location = new System.Drawing.Point(25, 7);
			this.mPictureBoxLogo.Name = "mPictureBoxLogo";
			this.mPictureBoxLogo.Size = new System.Drawing.Size(177, 57);
			this.mPictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.mPictureBoxLogo.TabIndex = 60;
			this.mPictureBoxLogo.TabStop = false;
			// 
			// mUltraToolbarsManager
			// 
			this.mUltraToolbarsManager.DesignerFlags = 1;
			this.mUltraToolbarsManager.DockWithinContainer = this;
			this.mUltraToolbarsManager.DockWithinContainerBaseType = typeof(Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.BasisDialog);
			this.mUltraToolbarsManager.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
			this.mUltraToolbarsManager.ShowFullMenusDelay = 500;
			lUltraToolbar.DockedColumn = 0;
			lUltraToolbar.DockedRow = 0;
			lUltraToolbar.FloatingSize = new System.Drawing.Size(354, 24);
			lWerkzeugKopieren.InstanceProps.IsFirstInGroup = true;
			lUltraToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            lWerkzeugMenu_Neu,
            lWerkzeugBearbeiten,
            lWerkzeugKopieren});
			lUltraToolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			lUltraToolbar.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
			lUltraToolbar.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
			lUltraToolbar.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
			lUltraToolbar.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
			lUltraToolbar.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
			lUltraToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			lUltraToolbar.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
			lUltraToolbar.Text = "mUltraToolbar";
			this.mUltraToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            lUltraToolbar});
			appearance.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.rechnungserstellung_32;
			lWerkzeugEinfügen.SharedPropsInternal.AppearancesLarge.Appearance = appearance;
			appearance2.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.rechnungserstellung_16;
			lWerkzeugEinfügen.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			lWerkzeugEinfügen.SharedPropsInternal.Caption = "Rechnung erstellen";
			lWerkzeugEinfügen.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			lWerkzeugEinfügen.SharedPropsInternal.ToolTipText = "Erstellt eine Rechnung der selektierten Projekte";
			appearance3.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_32;
			lWerkzeugErstellen.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
			appearance4.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
			lWerkzeugErstellen.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
			lWerkzeugErstellen.SharedPropsInternal.Caption = "Rechnung erstellen und drucken";
			lWerkzeugErstellen.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			lWerkzeugErstellen.SharedPropsInternal.ToolTipText = "Erstellt eine Rechnung der selektierten Projekte und druckt die Rechnung aus";
			appearance5.Image = ((object)(resources.GetObject("appearance6.Image")));
			lWerkzeugFilter.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
			appearance6.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.aktualisieren_16;
			lWerkzeugFilter.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
			lWerkzeugFilter.SharedPropsInternal.Caption = "Aktualisieren";
			lWerkzeugFilter.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			lWerkzeugFilter.SharedPropsInternal.ToolTipText = "Aktualisiert die Einträge in der Liste";
			this.mUltraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            lWerkzeugEinfügen,
            lWerkzeugErstellen,
            lWerkzeugFilter});
			this.mUltraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mUltraToolbarsManager_ToolClick);
			// 
			// _BasisPanel_Toolbars_Dock_Area_Top
			// 
			this._BasisPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._BasisPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._BasisPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._BasisPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._BasisPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._BasisPanel_Toolbars_Dock_Area_Top.Name = "_BasisPanel_Toolbars_Dock_Area_Top";
			this._BasisPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1010, 27);
			this._BasisPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.mUltraToolbarsManager;
			// 
			// _BasisPanel_Toolbars_Dock_Area_Bottom
			// 
			this._BasisPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._BasisPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._BasisPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._BasisPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._BasisPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 556);
			this._BasisPanel_Toolbars_Dock_Area_Bottom.Name = "_BasisPanel_Toolbars_Dock_Area_Bottom";
			this._BasisPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1010, 0);
			this._BasisPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mUltraToolbarsManager;
			// 
			// _BasisPanel_Toolbars_Dock_Area_Left
			// 
			this._BasisPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._BasisPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._BasisPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._BasisPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._BasisPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
			this._BasisPanel_Toolbars_Dock_Area_Left.Name = "_BasisPanel_Toolbars_Dock_Area_Left";
			this._BasisPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 529);
			this._BasisPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.mUltraToolbarsManager;
			// 
			// _BasisPanel_Toolbars_Dock_Area_Right
			// 
			this._BasisPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._BasisPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._BasisPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._BasisPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._BasisPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1010, 27);
			this._BasisPanel_Toolbars_Dock_Area_Right.Name = "_BasisPanel_Toolbars_Dock_Area_Right";
			this._BasisPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 529);
			this._BasisPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.mUltraToolbarsManager;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
			this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox2.Location = new System.Drawing.Point(9, 21);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(16, 16);
			this.pictureBox2.TabIndex = 290;
			this.pictureBox2.TabStop = false;
			// 
			// mLabelInfo
			// 
			appearance7.BackColor = System.Drawing.Color.Transparent;
			appearance7.BackColor2 = System.Drawing.Color.Transparent;
			appearance7.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelInfo.Appearance = appearance7;
			this.mLabelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mLabelInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.mLabelInfo.Location = new System.Drawing.Point(31, 21);
			this.mLabelInfo.Name = "mLabelInfo";
			this.mLabelInfo.Size = new System.Drawing.Size(227, 29);
			this.mLabelInfo.TabIndex = 291;
			this.mLabelInfo.Text = "Benutzen Sie die Befehle oben im Menu, um die Abbuchfunktion zu benutzen!";
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Header;
			this.ultraGroupBox1.Controls.Add(this.mLabelInfo);
			this.ultraGroupBox1.Controls.Add(this.pictureBox2);
			this.ultraGroupBox1.Location = new System.Drawing.Point(503, 60);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(276, 64);
			this.ultraGroupBox1.TabIndex = 296;
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Header;
			this.ultraGroupBox2.Controls.Add(this.mPictureBoxLogo);
			this.ultraGroupBox2.Location = new System.Drawing.Point(793, 74);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(205, 70);
			this.ultraGroupBox2.TabIndex = 297;
			// 
			// P5002_Galbefen_Rechnungserstellung
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(1010, 579);
			this.Controls.Add(this.ultraGroupBox2);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.mGrid);
			this.Controls.Add(this.mFilter);
			this.Controls.Add(this.mHeader);
			this.Controls.Add(this._BasisPanel_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._BasisPanel_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._BasisPanel_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.mUltraStatusBar);
			this.Controls.Add(this._BasisPanel_Toolbars_Dock_Area_Top);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "P5002_Galbefen_Rechnungserstellung";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Galbefen GmbH - Rechnungserstellung (Abbuchfunktion)";
			((System.ComponentModel.ISupportInitialize)(this.mUltraStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mPictureBoxLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraToolbarsManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Shows invoice and reminder previews and prints invoices sheet by sheet. Holds only the
		/// most recently created preview dialog and disposes that one.
		/// </summary>
		public class InternerRechnungenDruckManager : IDisposable
		{
			/// <summary>
			/// Used only by the overload that previews a proposal for a project; the other methods
			/// take a context argument.
			/// </summary>
			private IKontext mKontext;
			/// <summary>
			/// The view used as owner for messages and whose cursor is switched while work runs.
			/// </summary>
			private IView mQuelle;
			/// <summary>
			/// Overwritten by each preview. The same dialog is handed to a DruckvorschauManager,
			/// which disposes it when its using block ends.
			/// </summary>
			private BerichtViewerDialog mVorschauDialog;

			/// <summary>
			/// Only stores its arguments; no dialog is created until a preview is requested.
			/// </summary>
			public InternerRechnungenDruckManager(IKontext pKontext, IView pQuelle)
			{
				mKontext = pKontext;
				mQuelle = pQuelle;
			}

			/// <summary>
			/// Previews an invoice proposal for a project that has not been invoiced yet; the
			/// proposal view model is disposed once the preview closes.
			/// </summary>
			public void ZeigeDruckvorschau(TProject pProjekt, DateTime pPerDatum)
			{
				// The nested overload switches the cursor too; this call restores the default only
				// after the preview has closed and the view model has been disposed.
				mQuelle.Mauszeiger = Cursors.WaitCursor;
				RechnungViewModel lRechnungViewModel = BcRechnungswesen.ErzeugeRechnungsvorschlag(mKontext, pProjekt, pPerDatum, false, true);
				ZeigeDruckvorschau(mKontext, lRechnungViewModel, true);
				lRechnungViewModel.Dispose();
				mQuelle.Mauszeiger = Cursors.Default;
			}
			/// <summary>
			/// For an invoice that already exists: a view model is built from it, and the user is
			/// always offered the choice of print definition.
			/// </summary>
			public void ZeigeDruckvorschau(IKontext pKontext, TInvoice pRechnung)
			{
				mQuelle.Mauszeiger = Cursors.WaitCursor;
				RechnungViewModel lRechnungViewModel = BcRechnungswesen.ErzeugeRechnungViewModel(pKontext, pRechnung, true);
				this.ZeigeDruckvorschau(pKontext, lRechnungViewModel, true);
				lRechnungViewModel.Dispose();
				mQuelle.Mauszeiger = Cursors.Default;
			}
			/// <summary>
			/// With pZeigeRechnungsdruckDefinitionSelektion the user picks a print definition and
			/// it is applied to the view model; otherwise the invoice's own definition is used with
			/// unneeded sheets removed.
			/// </summary>
			public void ZeigeDruckvorschau(IKontext pKontext, RechnungViewModel pRechnungViewModel, bool pZeigeRechnungsdruckDefinitionSelektion)
			{
				// Set again here because this overload can also be called directly.
				mQuelle.Mauszeiger = Cursors.WaitCursor;
				RechnungsdruckDefinition lRechnungsdruckDefinition;
				if (pZeigeRechnungsdruckDefinitionSelektion)
				{
					//Ermögliche die Selektion der Definition
					bool lRechnungsdruckDefinitionVorhanden = true;
					// Builds the selection dialog and reports through the out flag whether any
					// compatible print definition exists for this view model.
					RechnungsdruckDefinitionSelektionsDialog lRechnungsdruckDefinitionSelektionsDialog =
						RechnungsdruckDefinitionSelektionsDialog.Neu(pKontext,
																						   pRechnungViewModel,
																						   out lRechnungsdruckDefinitionVorhanden);
					if (!lRechnungsdruckDefinitionVorhanden)
					{
						Meldungen.ZeigeInfoMeldung(mQuelle,
												   Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungsDruckVorschauKeineKompatibleRechnungsdruckDefinitionVorhanden);
						return;
					}
					// Cancelling restores the cursor and ends without touching the view model.
					if (lRechnungsdruckDefinitionSelektionsDialog.ShowDialog(mQuelle) != DialogResult.OK)
					{
						mQuelle.Mauszeiger = Cursors.Default;
						return;
					}
					mQuelle.Mauszeiger = Cursors.WaitCursor;
					lRechnungsdruckDefinition = lRechnungsdruckDefinitionSelektionsDialog.LiefereRechnungsdruckDefinition();
					// The view model is passed by ref, so this call may replace it; everything
					// below uses the value left after the call.
					BcRechnung.ÄndereRechnungsdruckDefinition(pKontext, ref pRechnungViewModel,
										  lRechnungsdruckDefinition.InvoiceRptDefinition);
				}
				else
				{
					// Without a user choice, the definition comes from the invoice's stored print
					// definition.
					lRechnungsdruckDefinition = new RechnungsdruckDefinition(pRechnungViewModel.Rechnung.TInvoiceRptDefinition);
					lRechnungsdruckDefinition.EntferneUnnötigeBlätter(pRechnungViewModel);
				}
				// The preview opens on the first sheet of the definition; with no sheet there is
				// nothing to show.
				BerichtsDefinition lVorschauBerichtsdefinition = lRechnungsdruckDefinition.LiefereErsteBerichtsDefinition();
				if (lVorschauBerichtsdefinition == null)
				{
					Meldungen.ZeigeInfoMeldung(mQuelle, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungsDruckVorschauKeinBerichtsblattGewählt);
					return;
				}
				// The report is built from a fresh copy of its definition loaded in a separate
				// context, which is disposed after the modal preview returns.
				using (IKontext lInternerKontext = KontextFactory.Neu(Client.UI.UserControls.WinUI.KontextDaten))
				{
					// The definition is loaded again by ID in the separate context.
					BerichtsDefinition lVorschauBerichtsdefinitionClone = BcBerichtsdefinition.Liefere(lInternerKontext, lVorschauBerichtsdefinition.ID);
					// The report itself is created in the caller's context, from the copy loaded
					// above.
					IBericht lBericht = BcBerichte.Erzeuge(pKontext, lVorschauBerichtsdefinitionClone);
					if (lBericht == null)
					{
						string lFehlerText = string.Format(
							Cytanex.TimeSafeLeistungserfassung.Properties.Strings.BerichtKannNichtErzeugtWerden,
							lVorschauBerichtsdefinitionClone.Titel,
							lVorschauBerichtsdefinitionClone.ExceptionBeiErzeugung);
						Meldungen.ZeigeExceptionMeldung(mQuelle, lFehlerText, null, null);
						return;
					}
					// The report is rendered in the language stored on the invoice.
					lBericht.Decorator.Sprache = pRechnungViewModel.Rechnung.TLanguage.Sprache;
					lBericht.SetzeDatenquelle<RechnungViewModel>(pRechnungViewModel);

					// The create button is offered only for an invoice that does not exist yet and
					// only to users allowed to create one.
					bool lZeigeErstellenKnopfAn = !pRechnungViewModel.IstBestehendeRechnung && lInternerKontext.AngemeldeterBenutzer.LiefereZugriffsController(pRechnungViewModel).Neu;
					// A new viewer is created on every call and replaces the earlier reference, so
					// Dispose of this manager only reaches the newest one.
					mVorschauDialog = BerichtViewerDialog.Neu();
					// The viewer offers a button for each sheet of this print definition, plus the
					// create button when allowed.
					mVorschauDialog.SetzeGültigeBerichtsarten(lRechnungsdruckDefinition, lZeigeErstellenKnopfAn);

					using (DruckvorschauManager lDruckvorschauManager = new DruckvorschauManager(mVorschauDialog, lInternerKontext, pRechnungViewModel, lRechnungsdruckDefinition))
					{
						// Forwards an invoice created from the preview to this manager's own
						// RechnungErstellt event.
						lDruckvorschauManager.RechnungErstellt += new RechnungErstellenEventHandler(lDruckvorschauManager_RechnungErstellt);
						// Modal, so removing the handler after this call is safe; an invoice
						// created from the preview is passed on through RechnungErstellt.
						lBericht.ZeigeAnMitFilter(mVorschauDialog, Filterkriterien.LeereListe);
						lDruckvorschauManager.RechnungErstellt -= new RechnungErstellenEventHandler(lDruckvorschauManager_RechnungErstellt);
					}
				}
				mQuelle.Mauszeiger = Cursors.Default;
			}
			/// <summary>
			/// Only forwards; the outer event passes the current preview dialog as sender.
			/// </summary>
			void lDruckvorschauManager_RechnungErstellt(IBerichtVorschau pQuelle, RechnungErstellenEventArgs pArgumente)
			{
				this.OnRechnungErstellt();
			}

			/// <summary>
			/// All public print paths end in the private Drucke. Without an explicit definition,
			/// one is built from the invoice's stored print definition.
			/// </summary>
			internal void Drucke(IKontext pKontext, TInvoice pRechnung)
			{
				this.Drucke(pKontext, pRechnung, new RechnungsdruckDefinition(pRechnung.TInvoiceRptDefinition));
			}
			internal void Drucke(IKontext pKontext, TInvoice pRechnung, RechnungsdruckDefinition pRechnungsdruckDefinition)
			{
				// A view model is built from the invoice before printing.
				RechnungViewModel lRechnungViewModel = BcRechnungswesen.ErzeugeRechnungViewModel(pKontext, pRechnung, true);
				this.Drucke(pKontext, lRechnungViewModel, pRechnungsdruckDefinition);
			}
			/// <summary>
			/// The overload used by the invoicing run, which already holds a view model.
			/// </summary>
			internal void Drucke(IKontext pKontext, RechnungViewModel pRechnungViewModel)
			{
				this.Drucke(pKontext, pRechnungViewModel, new RechnungsdruckDefinition(pRechnungViewModel.Rechnung.TInvoiceRptDefinition));
			}
			/// <summary>
			/// Every remaining sheet is printed on its own printer definition. A sheet whose report
			/// cannot be created shows an error and ends printing, so later sheets are not printed.
			/// </summary>
			private void Drucke(IKontext pKontext, RechnungViewModel pRechnungViewModel, RechnungsdruckDefinition pRechnungsdruckDefinition)
			{
				// Changes the passed definition itself, removing sheets this invoice does not need
				// before the loop reads Blätter.
				pRechnungsdruckDefinition.EntferneUnnötigeBlätter(pRechnungViewModel);
				foreach (RechnungsdruckDefinition.Berichtsblatt lBlatt in pRechnungsdruckDefinition.Blätter)
				{
					// Created from the sheet's own definition in the given context, with no
					// separate context as in the preview.
					IBericht lBericht = BcBerichte.Erzeuge(pKontext, lBlatt.BerichtsDefinition);
					if (lBericht == null)
					{
						string lFehlerText = string.Format(
							Cytanex.TimeSafeLeistungserfassung.Properties.Strings.BerichtKannNichtErzeugtWerden,
							lBlatt.BerichtsDefinition.Titel,
							lBlatt.BerichtsDefinition.ExceptionBeiErzeugung);
						Meldungen.ZeigeExceptionMeldung(mQuelle, lFehlerText, null, null);
						return;
					}
					// Order matters: initialise, set language and data source, run, then print.
					lBericht.Initialisiere();
					lBericht.Decorator.Sprache = pRechnungViewModel.Rechnung.TLanguage.Sprache;
					lBericht.SetzeDatenquelle<RechnungViewModel>(pRechnungViewModel);
					lBericht.Run();
					// Each sheet goes to the printer definition stored with that sheet, so
					// different sheets can print on different printers.
					lBericht.Decorator.Drucke(lBlatt.DruckerDefinition);
				}
			}

			/// <summary>
			/// A reminder needs at least one definition marked for reminders of the standard
			/// invoice type; the first one found is used. The informational invoice enclosure is
			/// optional and also taken as the first match.
			/// </summary>
			public void ZeigeDruckvorschauMahnung(IKontext pKontext, TInvoice pRechnung)
			{
				mQuelle.Mauszeiger = Cursors.WaitCursor;
				RechnungViewModel lRechnungViewModel = BcRechnungswesen.ErzeugeRechnungViewModel(pKontext, pRechnung, true);
				// Marked for reminders before any report reads the view model.
				lRechnungViewModel.FürMahnung = true;
				Filterkriterien lFilterkriterien = new Filterkriterien();
				// Only definitions marked for reminders and of the standard invoice report type
				// are looked up.
				lFilterkriterien.FügeHinzu(FilterkriteriumArt.FürMahnung, new Filterkriterium(true));
				lFilterkriterien.FügeHinzu(FilterkriteriumArt.AktiverBericht, new Filterkriterium((Int32)BerichtsDefinition.Inhaltstyp.StandardRechnung));
				IList<BerichtsDefinition> lListe = BcBerichtsdefinition.Liefere(pKontext, lFilterkriterien);
				BerichtsDefinition lMahnungsDefinition = null;
				if (lListe.Count == 0)
				{
					Meldungen.ZeigeInfoMeldung(mQuelle, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.MahnungDruckenKeineBerichtsDefinitionMahnung);
					return;
				}
				// With several matches the first one in the returned list is used.
				lMahnungsDefinition = lListe[0];

				// The same criteria are reused, with only the report type changed, for the
				// enclosure lookup.
				lFilterkriterien.Ändere(FilterkriteriumArt.AktiverBericht, new Filterkriterium((Int32)BerichtsDefinition.Inhaltstyp.InformationsRechnung));
				lListe = BcBerichtsdefinition.Liefere(pKontext, lFilterkriterien);
				BerichtsDefinition lMahnungsbeilageDefinition = null;
				// With no enclosure definition the value stays null and the reminder is built
				// without one.
				if (lListe.Count > 0)
					lMahnungsbeilageDefinition = lListe[0];

				// The print definition for the reminder is put together from the invoice, the
				// reminder definition and the optional enclosure.
				RechnungsdruckDefinition lRechnungsdruckDefinition = new RechnungsdruckDefinition(pRechnung, lMahnungsDefinition, lMahnungsbeilageDefinition);

				BerichtsDefinition lVorschauBerichtsdefinition = lRechnungsdruckDefinition.LiefereErsteBerichtsDefinition();
				// The preview report comes straight from the first sheet's definition in pKontext,
				// without a separately loaded copy.
				IBericht lBericht = BcBerichte.Erzeuge(pKontext, lVorschauBerichtsdefinition);

				if (lBericht == null)
				{
					string lFehlerText = string.Format(
						Cytanex.TimeSafeLeistungserfassung.Properties.Strings.BerichtKannNichtErzeugtWerden,
						lVorschauBerichtsdefinition.Titel,
						lVorschauBerichtsdefinition.ExceptionBeiErzeugung);
					Meldungen.ZeigeExceptionMeldung(mQuelle, lFehlerText, null, null);
					return;
				}
				lBericht.Decorator.Sprache = pRechnung.TLanguage.Sprache;
				lBericht.SetzeDatenquelle<RechnungViewModel>(lRechnungViewModel);
				mVorschauDialog = BerichtViewerDialog.Neu();
				// Reminders never offer the create button.
				mVorschauDialog.SetzeGültigeBerichtsarten(lRechnungsdruckDefinition, false);
				using (DruckvorschauManager lDruckvorschauManager = new DruckvorschauManager(mVorschauDialog, pKontext, lRechnungViewModel, lRechnungsdruckDefinition))
				{
					lDruckvorschauManager.RechnungErstellt += new RechnungErstellenEventHandler(lDruckvorschauManager_RechnungErstellt);
					lBericht.ZeigeAnMitFilter(mVorschauDialog, Filterkriterien.LeereListe);
					lDruckvorschauManager.RechnungErstellt -= new RechnungErstellenEventHandler(lDruckvorschauManager_RechnungErstellt);
				}
				mQuelle.Mauszeiger = Cursors.Default;
			}

			/// <summary>
			/// Raised with the preview dialog as sender and empty arguments, and only when someone
			/// has subscribed.
			/// </summary>
			public event RechnungErstellenEventHandler RechnungErstellt;
			protected virtual void OnRechnungErstellt()
			{
				if (this.RechnungErstellt != null)
					this.RechnungErstellt(this.mVorschauDialog, RechnungErstellenEventArgs.Empty);
			}

			/// <summary>
			/// Releases only the most recent preview dialog, if one was ever created.
			/// </summary>
			public void Dispose()
			{
				if (this.mVorschauDialog != null)
					this.mVorschauDialog.Dispose();
			}

			/// <summary>
			/// Links one preview dialog to one invoice view model and print definition. It
			/// subscribes to the dialog's events while alive, and on disposal it unsubscribes and
			/// disposes both the print definition and the dialog.
			/// </summary>
			private class DruckvorschauManager : IDisposable
			{
				/// <summary>
				/// Kept so that Dispose can unsubscribe from the same dialog and then dispose it.
				/// </summary>
				private IBerichtVorschau mVorschauDialog;
				private IKontext mKontext;
				private RechnungViewModel mRechnungViewModel;
				/// <summary>
				/// Owned by this object from construction on and disposed in Dispose.
				/// </summary>
				private RechnungsdruckDefinition mRechnungsdruckDefinition;

				public DruckvorschauManager(IBerichtVorschau pVorschauDialog, IKontext pKontext, RechnungViewModel pRechnungViewModel, RechnungsdruckDefinition pRechnungsdruckDefinition)
				{
					this.mVorschauDialog = pVorschauDialog;
					// These subscriptions stay in place until Dispose removes them.
					this.mVorschauDialog.BerichtKnopfGedrückt += new BerichtKnopfGedrücktEventHandler(mVorschauDialog_BerichtKnopfGedrückt);
					this.mVorschauDialog.RechnungErstellen += new RechnungErstellenEventHandler(mVorschauDialog_RechnungErstellen);
					this.mKontext = pKontext;
					this.mRechnungViewModel = pRechnungViewModel;
					this.mRechnungsdruckDefinition = pRechnungsdruckDefinition;
				}

				/// <summary>
				/// Creates the invoice from the previewed view model, closes the preview and then
				/// notifies the outer manager.
				/// </summary>
				void mVorschauDialog_RechnungErstellen(IBerichtVorschau pQuelle, RechnungErstellenEventArgs pArgumente)
				{
					((Form)pQuelle).Cursor = Cursors.WaitCursor;
					// The invoice is created from the previewed view model itself, so it matches
					// what the user saw.
					BcRechnungswesen.ErzeugeRechnung(this.mKontext, this.mRechnungViewModel, false);
					Meldungen.ZeigeInfoMeldung((BasisDialog)pQuelle, Cytanex.TimeSafeLeistungserfassung.Properties.Strings.RechnungAusVorschauErfolgreichErstellt);
					((Form)pQuelle).Close();

					// Notifies only after the preview has been closed.
					this.OnRechnungErstellt();
				}

				/// <summary>
				/// Switching to another sheet builds its report from a fresh copy of the definition
				/// in a separate context, in the same order as printing, and shows it in the same
				/// preview form.
				/// </summary>
				void mVorschauDialog_BerichtKnopfGedrückt(IBerichtVorschau pQuelle, BerichtKnopfGedrücktEventArgs pArgumente)
				{
					Form lForm = (Form)pQuelle;
					lForm.Cursor = Cursors.WaitCursor;

					// The sheet is chosen by the report type of the button the user pressed.
					BerichtsDefinition lBerichtsDefinition = this.mRechnungsdruckDefinition.LiefereBerichtsdefinition(pArgumente.BerichtTyp);
					using (IKontext lInternerKontext = Server.DomainLayer.Geschäftslogik.KontextFactory.Neu(Client.UI.UserControls.WinUI.KontextDaten))
					{
						BerichtsDefinition lBerichtsDefinitionClone = Server.DomainLayer.Geschäftslogik.BcBerichtsdefinition.Liefere(lInternerKontext, lBerichtsDefinition.ID);
						// Here the copied definition and the report both live in the separate
						// context, which stays open until the report has been handed to the
						// viewer.
						IBericht lBericht = Server.DomainLayer.Geschäftslogik.BcBerichte.Erzeuge(lInternerKontext, lBerichtsDefinitionClone);
						if (lBericht == null)
						{
							string lFehlerText = string.Format(
								Cytanex.TimeSafeLeistungserfassung.Properties.Strings.BerichtKannNichtErzeugtWerden,
								lBerichtsDefinitionClone.Titel,
								lBerichtsDefinitionClone.ExceptionBeiErzeugung);
							Meldungen.ZeigeExceptionMeldung((BasisDialog)pQuelle, lFehlerText, null, null);
							return;
						}
						lBericht.Decorator.Sprache = this.mRechnungViewModel.Rechnung.TLanguage.Sprache;
						// Here the language is set before Initialisiere, the reverse of the order
						// used when printing.
						lBericht.Initialisiere();
						lBericht.SetzeDatenquelle<RechnungViewModel>(this.mRechnungViewModel);
						lBericht.Run();
						// The report is shown in the same preview form that raised the event.
						this.mVorschauDialog.ZeigeBerichtAn(lForm, lBericht);
					}
					lForm.Cursor = Cursors.Default;
				}

				/// <summary>
				/// Raised with the preview dialog as sender, and only when the outer manager has
				/// subscribed.
				/// </summary>
				public event RechnungErstellenEventHandler RechnungErstellt;
				protected virtual void OnRechnungErstellt()
				{
					if (this.RechnungErstellt != null)
						this.RechnungErstellt(this.mVorschauDialog, RechnungErstellenEventArgs.Empty);
				}

				public void Dispose()
				{
					// Both handlers are removed before the print definition and the dialog are
					// disposed, so no event reaches this object afterwards.
					this.mVorschauDialog.BerichtKnopfGedrückt -= new BerichtKnopfGedrücktEventHandler(mVorschauDialog_BerichtKnopfGedrückt);
					this.mVorschauDialog.RechnungErstellen -= new RechnungErstellenEventHandler(mVorschauDialog_RechnungErstellen);

					// The print definition handed in at construction is disposed here, so the
					// caller must not use it after the using block.
					this.mRechnungsdruckDefinition.Dispose();
					((IDisposable)this.mVorschauDialog).Dispose();
				}
			}
		}
	}
}
