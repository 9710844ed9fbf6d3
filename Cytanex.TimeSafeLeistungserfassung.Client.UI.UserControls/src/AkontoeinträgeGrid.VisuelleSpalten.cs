/*
 * Sets up a grid of payment entries (TAccPayment) for display. BereiteGridVor styles the grid,
 * sets its comment and subscribes the column handler. The first time the grid has no columns, that
 * handler builds them from the controller data, adds a two-state settle column and adds currency
 * columns. Aktivieren reads the owning view to decide whether the settle column may appear, and
 * under a Rechnungsvorschlag it takes the owner's owner as the detail dialog. The context menu
 * sends its commands to AktionAngefordert, and FühreAktionAus postpones one selected entry itself
 * and hands all other actions to BasisGrid.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	/// <summary>
	/// Zeigt Akontoeinträge zu einem Projekt an.
	/// </summary>
	public class AkontoeinträgeGrid : BasisGrid
	{
		/// <summary>Die Währung, die in der Anzeige verwendet werden soll.</summary>
		private TMasterCurrency mWährung;

		#region Konstruktoren

		/// <summary>Erzeugt den Grid.</summary>
		public AkontoeinträgeGrid()
		{}

		#endregion // Konstruktoren

		#region Eigenschaften

		/// <summary>Gibt an, dass die Verrechnen-Spalte angezeigt werden soll.</summary>
		public bool ZeigeVerrechnenSpalte { get; set; }

		/// <summary>Die Währung, die in der Anzeige verwendet werden soll.</summary>
		public TMasterCurrency Währung { get => mWährung; set => mWährung = value; }

		/// <summary>Lädt die Einträge des Grids neu nach.</summary>
		public override bool LadeNachBeiAktivieren => true;
		#endregion // Eigenschaften

		#region IView - Implementierung

		/// <summary>
		/// The wrapper AkontoeinträgeGridMitFilter sets ZeigeVerrechnenSpalte to true before
		/// calling this with the same owner. This method only turns the flag off for other owners,
		/// so a true set earlier survives under a Rechnungsvorschlag or
		/// RechnungsvorschlagDetailDialog.
		/// </summary>
		public override void Aktivieren(IKontext pKontext, Client.UI.UserControls.Interfaces.IView pBesitzer)
		{
			base.Aktivieren(pKontext, pBesitzer);
			if (!(pBesitzer is Rechnungsvorschlag || pBesitzer is RechnungsvorschlagDetailDialog))
			{
				// The flag only counts while the columns are being built. The settle column copies
				// it into Hidden once and keeps that value.
				ZeigeVerrechnenSpalte = false;
			}
			else
			{
				if (pBesitzer is Rechnungsvorschlag)
				{
					// Under a Rechnungsvorschlag the dialog for details is the owner's own owner;
					// if that owner is not a BasisDialog, DetailDialog becomes null.
					DetailDialog = pBesitzer.Besitzer as BasisDialog;
				}
			}
		}

		/// <summary>Zeigt den Detaildialog zum selektierten Eintrag an.</summary>
		public override void ZeigeDetail()
		{
			var objektFürAktion = LiefereSelektiertenEintrag<IDatenObjekt>();
			// With nothing selected no dialog opens.
			if (objektFürAktion == null)
			{
				return;
			}

			ZeigeDetail(objektFürAktion);
		}
		#endregion // IView - Implementierung

		#region BasisGrid - Overrides

		/// <summary>
		/// Bereitet den Grid auf die Anzeige der Akontoeinträge vor.
		/// </summary>
		protected override void BereiteGridVor()
		{
			base.BereiteGridVor();
			SetzeKommentar(HResources.GetStrings().GridAkontoeinträgeKommentar);
			// The handler builds columns only while VisuelleSpalten is empty, so it adds no
			// duplicates if the event fires again.
			VisuelleSpaltenMussAngelegtWerden += AkontoeinträgeGrid_VisuelleSpaltenMussAngelegtWerden;
			Mauszeiger = Cursors.Default;
			ViewCursor = Cursors.Default;
			DisplayLayout.SetzeTabellenParameter(Color.Wheat, Color.Wheat, Color.LightYellow, AllowUserToGroupColumns.No,
												 true, false, false);
		}

		/// <summary>
		/// Bereitet das Kontextmenü des Grids vor.
		/// </summary>
		protected override void BereiteKontextMenüVor()
		{
			// Menü-Kommando "Zurückstellen"
			var köZurückstellen = new KommandoObjekt();
			köZurückstellen.Name = "Zurückstellen";
			köZurückstellen.Text = HResources.GetStrings().KontextFolgeprojektZurückstellen;
			köZurückstellen.Icon = HResources.GetResourceManager().GetIcon("folgeprojektzurückstellen");
			// "Zurückstellen" has no action of its own; its two submenu entries send
			// ZurückstellenInDieZukunft or ZurückstellenInDieVergangenheit to AktionAngefordert.
			köZurückstellen.Untermenü.Add(AktionAngefordert,
										  Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZurückstellenInDieZukunft,
										  HResources.GetStrings().ZurückstellenInDieZukunft,
										  HResources.GetResourceManager().GetIcon("zukunft"));
			köZurückstellen.Untermenü.Add(AktionAngefordert,
										  Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZurückstellenInDieVergangenheit,
										  HResources.GetStrings().ZurückstellenInDieVergangenheit,
										  HResources.GetResourceManager().GetIcon("vergangenheit"));
			KontextMenü.Add(köZurückstellen);

			// Menü-Kommando "Objekteigenschaften anzeigen"
			var köEigenschaften = new KommandoObjekt();
			köEigenschaften.Name = "ObjektEigenschaftenAnzeigen";
			köEigenschaften.Text = HResources.GetStrings().KontextObjektEigenschaftenAnzeigen;
			köEigenschaften.Icon = HResources.GetResourceManager().GetIcon("objekteigenschaften");
			// The properties and stopwatch commands raise AktionAngefordert directly; the name set
			// above tells the commands apart.
			köEigenschaften.Aktion += AktionAngefordert;
			KontextMenü.Add(köEigenschaften);

			// Menü-Kommando "Beginne Stoppuhr"
			var köStoppuhr = new KommandoObjekt();
			köStoppuhr.Name = "BeginneStoppuhr";
			köStoppuhr.Text = HResources.GetStrings().KontextStoppuhrStarten;
			köStoppuhr.Icon = HResources.GetResourceManager().GetIcon("stoppuhr");
			köStoppuhr.Aktion += AktionAngefordert;
			KontextMenü.Add(köStoppuhr);
		}

		/// <summary>
		/// Richtet die visuellen Spalten des Grid ein.
		/// </summary>
		private void AkontoeinträgeGrid_VisuelleSpaltenMussAngelegtWerden(object pSender, EventArgs pE)
		{
			#region Sichtbarkeitsparameter

			const bool sichtbar100 = true;

			const bool sichtbar20 = false;
			#endregion // Sichtbarkeitsparameter

			#region Sortierung- und Gruppierung-Parameter

			const bool sortierbar100 = true;

			const bool sortierbar20 = false;
			#endregion // Sortierung- und Gruppierung-Parameter

			#region Breite-Parameter

			int breite140 = 140;

			int breite20 = 20;
			#endregion // Breite-Parameter

			#region Basis-Controllerdaten ermitteln und Spalten anlegen

			// Columns are created only once; while any column exists, later calls leave the
			// layout, including the settle column's visibility, unchanged.
			if (VisuelleSpalten.Count == 0)
			{
				// Every controller datum except Objekt_ID becomes a column, sorted by its own
				// SortierQuelle and taking its SortByCellValues setting.
				foreach (var IßControllerDatum in Controller.ControllerDaten.LiefereWerte().Where(x => x.Name !=
					nameof(IDatenObjekt.Objekt_ID)))
				{
					var tempSpalte = AlteVisuelleSpalteErzeugenUndEinhängen(IßControllerDatum,
																			IßControllerDatum.SortierQuelle);
					tempSpalte.SortByCellValues = IßControllerDatum.SortByCellValues;
				}

				#region VerrechnenSpalte 

				// The settle column shows the payment's Status as a two-state editable cell: the
				// true state maps to NichtVerrechnet and the false state to Verrechnet, each with
				// its own header text.
				var verrechnenspalte = new VisuelleSpaltenDoppeltStatusbit();
				verrechnenspalte.ÜberschriftFalsch = HResources.GetStrings().GridÜberschriftSpalteVerrechnenFalsch;
				verrechnenspalte.ÜberschriftWahr = HResources.GetStrings().GridÜberschriftSpalteVerrechnenWahr;
				verrechnenspalte.Name = "Verrechnen";
				verrechnenspalte.Feldname = nameof(TAccPayment.Status);
				verrechnenspalte.BreiteAnsEndeDerKolumne = false;
				verrechnenspalte.UseEditor = true;
				// Hidden is fixed here from the current ZeigeVerrechnenSpalte, so Aktivieren and
				// SetzeDatenquelle have to set the flag before this handler first runs.
				verrechnenspalte.Hidden = !ZeigeVerrechnenSpalte;
				verrechnenspalte.WörterbuchSchlüsselWahr = Verrechnungsstatus.NichtVerrechnet;
				verrechnenspalte.WörterbuchSchlüsselFalsch = Verrechnungsstatus.Verrechnet;
				AlteVisuelleSpalteEinfügen(verrechnenspalte, Controller, nameof(TAccPayment.InWaehrung),
										   sichtbar100, sortierbar20, breite20,
										   nameof(TAccPayment.InWaehrung));

				#endregion // VerrechnenSpalte

				#region Spalte TAccPayment.TMasterCurrency.StrCurrency

				// The currency code is found in the controller data and bound to the nested path
				// TMasterCurrency.StrCurrency of each payment.
				var köeigenWährung = ControllerDaten.Suche(nameof(TMasterCurrency.StrCurrency));
				var eigenWährung = AlteVisuelleSpalteErzeugenUndEinhängen(köeigenWährung,
					$"{nameof(TAccPayment.TMasterCurrency)}.{nameof(TMasterCurrency.StrCurrency)}");
				eigenWährung.SortByCellValues = köeigenWährung.SortByCellValues;
				#endregion // Spalte TAccPayment.TMasterCurrency.StrCurrency

				#region Spalte TAccPayment.TMasterCurrencyFactor.MFactor

				// The factor of the payment's currency and, below, the payment's own currency
				// factor are added as sortable columns 140 wide whose visibility flag is false.
				var mFaktorWährung = AlteVisuelleSpalteDefiniereUndEinhängen(TMasterCurrencyFactor.Life.MFactor,
					$"{nameof(TAccPayment.TMasterCurrencyFactor)}.{nameof(TMasterCurrencyFactor.MFactor)}", sichtbar20,
					sortierbar100, breite140, $"{nameof(TAccPayment.TMasterCurrencyFactor)}.{nameof(TMasterCurrencyFactor.MFactor)}");
				#endregion // TAccPayment.TMasterCurrencyFactor.MFactor

				#region Spalte TAccPayment.MCurrencyFactor

				var mCurrencyFactor = AlteVisuelleSpalteDefiniereUndEinhängen(TAccPayment.Life.MCurrencyFactor,
					nameof(TAccPayment.MCurrencyFactor), sichtbar20,
					sortierbar100, breite140, nameof(TAccPayment.MCurrencyFactor));
				#endregion // Spalte TAccPayment.MCurrencyFactor
			}

			#endregion
		}

		/// <summary>
		/// Wird aufgerufen, wenn sich die Werte des zu bearbeitenden Akontoeintrags geändert haben.
		/// </summary>
		/// <param name="pLeistung">Der zu bearbeitende Akontoeintrag.</param>
		/// <param name="pParameter">Die Änderungsargumente.</param>
		protected override void LeistungWurdeAktualisiert(ILeistung pLeistung, LeistungWurdeAktualisiertEventArgs pParameter)
		{
		}

		/// <summary>
		/// Once a detail dialog has been initialised, a RechnungsvorschlagDetailDialog gets its
		/// DetailView docked to fill the dialog.
		/// </summary>
		protected override void FühreDetailDialogNachInitialiisierungAus(DetailDialog pDetailDialog,
			bool pIstNeuesObjekt)
		{
			base.FühreDetailDialogNachInitialiisierungAus(pDetailDialog, pIstNeuesObjekt);
			if (DetailDialog != null && DetailDialog is RechnungsvorschlagDetailDialog räDetailDialog)
			{
				räDetailDialog.DetailView.Dock = DockStyle.Fill;
			}
		}

		#endregion // BasisGrid - Overrides

		public override void FühreAktionAus(Interfaces.ViewAktionAngefordertEventArgs.AktionWert pAktion,
			IDatenObjekt pObjektFürAktion = null)
		{
			// Only the plain Zurückstellen value is handled here. All other values, including the
			// two submenu values, go to BasisGrid.
			if (pAktion == Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Zurückstellen)
			{
				// Only a single selected entry can be postponed; with no selection or more than one
				// selected entry nothing happens.
				var selektierteEinträge = LiefereSelektierteEinträge<ILeistung>().Take(2).ToList();
				var leistung = selektierteEinträge.Count == 1 ? selektierteEinträge[0] : null;
				if (leistung == null)
				{
					return;
				}
				// BcZeitstempel is built on the grid's current context and moves the single
				// selected entry.
				var z= new BcZeitstempel(Kontext);
				z.SchiebeLeistung(leistung);
				return;
			}
			base.FühreAktionAus(pAktion, pObjektFürAktion);
		}
	}
}
