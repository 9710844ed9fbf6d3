using System.Drawing;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Basis der Filterdialoge ohne Designer-Datei: die Filter-Controls werden im Code
	/// untereinander in die Kriterien-Box gelegt, in der Reihenfolge, in der sie hinzukommen.
	/// </summary>
	public class FilterDialogMitControls : FilterDialogBasis
	{
		private const int cAbstandOben = 20;
		private const int cAbstand = 4;

		/// <summary>
		/// Legt das Control für pArt mit der Beschriftung pText in die nächste Zeile.
		/// </summary>
		protected T FügeHinzu<T>(T pControl, FilterkriteriumArt pArt, string pText) where T : FilterControlBasis
		{
			int lOben = cAbstandOben;
			foreach (System.Windows.Forms.Control lVorher in mGroupBoxKriterien.Controls)
				lOben = System.Math.Max(lOben, lVorher.Bottom + cAbstand);
			pControl._FilterkriteriumArt = pArt;
			pControl.Name = "mFilterControl" + pArt;
			pControl.BackColor = Color.Transparent;
			pControl.Location = new Point(10, lOben);
			pControl.Width = System.Math.Max(360, pControl.Width);
			if (pControl is FilterControlComboBox lComboBox)
			{
				lComboBox._LabelText = pText;
				lComboBox.DisplayMember = "DisplayMember";
				lComboBox.ValueMember = "ValueMember";
			}
			else if (pControl is FilterControlDatum lDatum)
				lDatum._LabelText = pText;
			else if (pControl is FilterControlJaNein lJaNein)
				lJaNein._LabelText = pText;
			else if (pControl is FilterControlTextBox lText)
				lText._LabelText = pText;
			mGroupBoxKriterien.Controls.Add(pControl);
			// Der Dialog wächst mit der Kriterien-Box (sie ist an allen Seiten verankert).
			ClientSize += new Size(System.Math.Max(0, pControl.Right + 10 - mGroupBoxKriterien.Width), System.Math.Max(0, pControl.Bottom + 10 - mGroupBoxKriterien.Height));
			return pControl;
		}

		protected FilterControlComboBox Auswahl(FilterkriteriumArt pArt, string pText, bool pOptionAlle = true)
		{
			FilterControlComboBox lControl = FügeHinzu(new FilterControlComboBox(), pArt, pText);
			lControl._OptionAlle = pOptionAlle;
			return lControl;
		}

		protected FilterControlDatum Datum(FilterkriteriumArt pArt, string pText)
		{
			FilterControlDatum lControl = FügeHinzu(new FilterControlDatum(), pArt, pText);
			lControl._Optional = false;
			return lControl;
		}

		protected FilterControlProjekt Projekt(FilterkriteriumArt pArt)
		{
			FilterControlProjekt lControl = FügeHinzu(new FilterControlProjekt(), pArt, "Projekt");
			lControl._ZeigeKunde = true;
			return lControl;
		}
	}

	/// <summary>Filter B1059 Pikett-Auszahlung: Mitarbeiter, Sichtbereich, Von, Bis.</summary>
	public class FilterDialogB1059 : FilterDialogMitControls
	{
		public FilterDialogB1059()
		{
			Auswahl(FilterkriteriumArt.Mitarbeiter, "Mitarbeiter");
			Auswahl(FilterkriteriumArt.SichtbereichBerichtId, "Sichtbereich");
			Datum(FilterkriteriumArt.VonDatum, "Von");
			Datum(FilterkriteriumArt.BisDatum, "Bis");
			_WerdenFilterEinstellungenGespeichert = true;
		}
	}

	/// <summary>Filter B1061 Projektblatt mit Jahresübersicht: Stichtag.</summary>
	public class FilterDialogB1061 : FilterDialogMitControls
	{
		public FilterDialogB1061()
		{
			Datum(FilterkriteriumArt.Datum, "Stichtag");
			_WerdenFilterEinstellungenGespeichert = true;
		}
	}

	/// <summary>Filter B1062 Offene Posten: Zahlungen per Datum.</summary>
	public class FilterDialogB1062 : FilterDialogMitControls
	{
		public FilterDialogB1062()
		{
			Datum(FilterkriteriumArt.Datum_PerDatum, "Per");
			_WerdenFilterEinstellungenGespeichert = true;
		}
	}

	/// <summary>Filter B1063: Kostenträger, Jahr (per), Zahlungsstatus, Von und Bis; die Listen setzt der Bericht.</summary>
	public class FilterDialogB1063 : FilterDialogMitControls
	{
		public FilterDialogB1063()
		{
			Auswahl(FilterkriteriumArt.Kostenträger, "Kostenträger")._OptionAutomatischFüllen = false;
			Auswahl(FilterkriteriumArt.PerDatum, "Jahr")._OptionAutomatischFüllen = false;
			Auswahl(FilterkriteriumArt.Zahlungsstatus, "Zahlungsstatus")._OptionAutomatischFüllen = false;
			Datum(FilterkriteriumArt.DatumVon, "Von");
			Datum(FilterkriteriumArt.DatumBis, "Bis");
		}
	}

	/// <summary>Filter B1064 Budget-Aufwand-Vergleich: Projekt, Verrechnungsart (vom Bericht gefüllt), Bis.</summary>
	public class FilterDialogB1064 : FilterDialogMitControls
	{
		public FilterDialogB1064()
		{
			Projekt(FilterkriteriumArt.Projekt);
			Auswahl(FilterkriteriumArt.Verrechnungsart, "Verrechnungsart", false)._OptionAutomatischFüllen = false;
			Datum(FilterkriteriumArt.Bis, "Bis");
		}
	}

	/// <summary>Filter B1065 Arbeitsübersicht: Organisationseinheit, Mitarbeiter, Kostenträger (vom Bericht gefüllt), Zeitraum.</summary>
	public class FilterDialogB1065 : FilterDialogMitDateiausgabe
	{
		public FilterDialogB1065()
		{
			Auswahl(FilterkriteriumArt.Organisationseinheit, "Organisationseinheit");
			Auswahl(FilterkriteriumArt.Mitarbeiter, "Mitarbeiter");
			Auswahl(FilterkriteriumArt.Kostenträger, "Kostenträger")._OptionAutomatischFüllen = false;
			Datum(FilterkriteriumArt.ZeitraumVon, "Von");
			Datum(FilterkriteriumArt.ZeitraumBis, "Bis");
			_WerdenFilterEinstellungenGespeichert = true;
		}
	}

	/// <summary>Filterdialog eines Berichts, der eine Datei schreibt statt einer Vorschau (B1065, B1080).</summary>
	public class FilterDialogMitDateiausgabe : FilterDialogMitControls
	{
		/// <summary>Der Bericht schreibt eine Datei statt einer Vorschau (wie FilterDialogB1079).</summary>
		public override void Drucke(FilterDialogBasis.Ausgaben pAusgabe)
		{
			Filterkriterien lFilterkriterien = FilterControlsLogik.LiefereFilterkriterien();
			if (Bericht.PrüfeFilterkriterien(lFilterkriterien) == false)
			{
				return;
			}

			Bericht.Initialisiere();
			Bericht.SetzeDatenquelle(lFilterkriterien);
		}
	}

	/// <summary>Filter B1072 Budgetkontrolle Projekte/Pauschalen: Projekt, Projektgruppen-Status (vom Bericht gefüllt).</summary>
	public class FilterDialogB1072 : FilterDialogMitControls
	{
		public FilterDialogB1072()
		{
			Projekt(FilterkriteriumArt.Projekt);
			Auswahl(FilterkriteriumArt.ProjektgruppenStatus, "Projektgruppen-Status", false)._OptionAutomatischFüllen = false;
		}
	}

	/// <summary>Filter B1080 Mitarbeiterauswertung extern: Organisationseinheit, Mitarbeiter, Sichtbarkeit, Zeitraum, Optionen.</summary>
	public class FilterDialogB1080 : FilterDialogMitDateiausgabe
	{
		public FilterDialogB1080()
		{
			Auswahl(FilterkriteriumArt.Department, "Organisationseinheit");
			Auswahl(FilterkriteriumArt.Mitarbeiter, "Mitarbeiter");
			Auswahl(FilterkriteriumArt.SichtbarkeitMitarbeiter, "Sichtbarkeit");
			Datum(FilterkriteriumArt.Datum_Von, "Von");
			Datum(FilterkriteriumArt.Datum_Bis, "Bis");
			FügeHinzu(new FilterControlTextBox(), FilterkriteriumArt.ZielVerrechenbarkeit, "Ziel Verrechenbarkeit");
			FügeHinzu(new FilterControlJaNein(), FilterkriteriumArt.NurTätigkeitenMitZeitleistungenImZeitraum, "Nur Tätigkeiten mit Zeitleistungen im Zeitraum");
			_WerdenFilterEinstellungenGespeichert = true;
		}
	}

	/// <summary>Filter Kunde und Projekt.</summary>
	public class FilterDialogKundeProjekt : FilterDialogMitControls
	{
		public FilterDialogKundeProjekt()
		{
			FügeHinzu(new FilterControlComboBoxKunde(), FilterkriteriumArt.Kunde, "Kunde");
			Projekt(FilterkriteriumArt.Projekt);
		}
	}

	/// <summary>Filter Kunde und Projekt (Projekt mit Zeitvorgabe).</summary>
	public class FilterDialogKundeProjektNurBudgetierteWerte : FilterDialogMitControls
	{
		public FilterDialogKundeProjektNurBudgetierteWerte()
		{
			FügeHinzu(new FilterControlComboBoxKunde(), FilterkriteriumArt.Kunde, "Kunde");
			Projekt(FilterkriteriumArt.FilterkriteriumProjektZeitvorgabe);
		}
	}

	/// <summary>Filter Organisationseinheit und Jahr (die Jahre setzt der Bericht).</summary>
	public class FilterDialogOrganisationseinheitJahr : FilterDialogMitControls
	{
		public FilterDialogOrganisationseinheitJahr()
		{
			Auswahl(FilterkriteriumArt.Organisationseinheit, "Organisationseinheit");
			Auswahl(FilterkriteriumArt.Jahr, "Jahr", false)._OptionAutomatischFüllen = false;
			_WerdenFilterEinstellungenGespeichert = true;
		}
	}
	/// <summary>Filter B0009 Arbeitsübersicht: Organisationseinheit, Kostenstelle, Mandant, Mitarbeiterstatus, Mitarbeiter, Von, Bis, Gruppierung (vom Bericht gefüllt), Tätigkeiten anzeigen.</summary>
	public class FilterDialogMitarbeiterVonBisGruppierung : FilterDialogMitControls
	{
		public FilterDialogMitarbeiterVonBisGruppierung()
		{
			Auswahl(FilterkriteriumArt.OrganisationseinheitID, "Organisationseinheit");
			Auswahl(FilterkriteriumArt.KostenstelleID, "Kostenstelle");
			Auswahl(FilterkriteriumArt.MandantID, "Mandant");
			Auswahl(FilterkriteriumArt.MitarbeiterStatus, "Mitarbeiterstatus");
			Auswahl(FilterkriteriumArt.MitarbeiterID, "Mitarbeiter");
			Datum(FilterkriteriumArt.DatumVon, "Von");
			Datum(FilterkriteriumArt.DatumBis, "Bis");
			Auswahl(FilterkriteriumArt.GruppierungInStatistikberichten, "Gruppierung", false)._OptionAutomatischFüllen = false;
			FügeHinzu(new FilterControlJaNein(), FilterkriteriumArt.BerichtTaetigkeitenAnzeigen, "Tätigkeiten anzeigen");
			_WerdenFilterEinstellungenGespeichert = true;
		}
	}
}
