/*
 * Filter dialog with a date criterion, a customer combo box and a yes/no toggle that decides
 * whether inactive customers appear in that combo box. On load, the combo box's full customer list
 * is kept in AlleKunden and the combo box is narrowed to active customers, unless a preselected
 * customer is inactive, in which case the toggle is switched on. The toggle's handler then swaps
 * the combo box source between all and active customers and keeps the current selection where it
 * is still listed. The handler is attached in OnLoad and detached in OnClosing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Kriteriendialog für Bericht Nr. 1078.
	/// </summary>
	public class FilterDialogB1078 : FilterDialogBasis
	{
		#region Controls

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private FilterControlDatum mFilterControlPerDatum;
		private FilterControlComboBoxKunde mFilterControlKunde;
		private FilterControlJaNein mFilterControlInaktiveKundenAnzeigen;
		

		#endregion // Controls




		#region Konstruktor / Destruktor

		/// <summary>
		/// Konstruktor.
		/// </summary>
		public FilterDialogB1078()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			this.InitializeComponent();
		}
		#endregion // Konstruktor / Destruktor



		/// <summary>
		/// Alle Kunden.
		/// </summary>
		private List<IKunde> AlleKunden { get; set; }
		
		/// <summary>
		/// Nur die aktiven Kunden.
		/// </summary>
		private List<IKunde> AktiveKunden
		{
			// Builds a new filtered list on each access and relies on OnLoad having filled
			// AlleKunden first.
			get { return this.AlleKunden.Where(x => x.Aktiv).ToList(); }
		}



		#region Metods

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			// Keeps the full list the combo box holds at this point so later filtering can start
			// from all customers; the cast yields null if the source is not a List<IKunde>.
			this.AlleKunden = this.mFilterControlKunde._Datenquelle as List<IKunde>;
			this.mFilterControlInaktiveKundenAnzeigen.WertHatGeändert += this.FilterControlInaktiveKundenAnzeigen_WertHatGeändert;
			
			if (this.mFilterControlKunde._Filterkriterium?.Kunde == null)
			{
				this.mFilterControlKunde._Datenquelle = this.AktiveKunden;
			}
			else
			{
				var kunde = this.mFilterControlKunde._Filterkriterium.Kunde;
				#region Inaktive Kunden behandeln
				if (kunde.Aktiv)
				{
					this.mFilterControlKunde._Datenquelle = this.AktiveKunden;
					// Applies the preselected customer again, now against the narrowed list.
					this.mFilterControlKunde._Filterkriterium = new Filterkriterium(kunde);
				}
				else
				{
					// Detached so that setting the toggle below does not run the handler; the
					// combo box keeps its full list, so the inactive customer stays selectable.
					this.mFilterControlInaktiveKundenAnzeigen.WertHatGeändert -= this.FilterControlInaktiveKundenAnzeigen_WertHatGeändert;
					this.mFilterControlInaktiveKundenAnzeigen._Filterkriterium = new Filterkriterium(true);
					this.mFilterControlInaktiveKundenAnzeigen.WertHatGeändert += this.FilterControlInaktiveKundenAnzeigen_WertHatGeändert;
				}
				#endregion // Inaktive Kunden behandeln
			}
		}
		


		protected override void OnClosing(CancelEventArgs e)
		{
			this.AlleKunden = null;
			// Detached after AlleKunden is cleared, so no later toggle change runs the handler
			// against a missing list.
			this.mFilterControlInaktiveKundenAnzeigen.WertHatGeändert -= this.FilterControlInaktiveKundenAnzeigen_WertHatGeändert;
			base.OnClosing(e);
		}



		/// <summary>
		/// Event-Handler beim Ändern der Inaktiven-Kunden-Anzeigen.
		/// </summary>
		/// <param name="pQuelle">Quelle der Aktion</param>
		/// <param name="pArgumente">Ereignis-Argumente</param>
		private void FilterControlInaktiveKundenAnzeigen_WertHatGeändert(FilterControlBasis pQuelle, FilterControlBasis.WertHatGeändertEventArgs pArgumente)
		{
			var anzeigenFlag = this.mFilterControlInaktiveKundenAnzeigen._Filterkriterium.JaNein;
			var vorhandenerKunde = this.mFilterControlKunde._Filterkriterium.Kunde;
			
			if (anzeigenFlag)
			{
				this.mFilterControlKunde._Datenquelle = this.AlleKunden;
				// Applies the current customer again against the full list.
				this.mFilterControlKunde._Filterkriterium = new Filterkriterium(vorhandenerKunde);
			}
			else
			{
				this.mFilterControlKunde._Datenquelle = this.AlleKunden.Where(x => x.Aktiv).ToList();
				// Only an active customer is restored, because an inactive one is not in the
				// narrowed list.
				if (vorhandenerKunde != null && vorhandenerKunde.Aktiv)
				{
					this.mFilterControlKunde._Filterkriterium = new Filterkriterium(vorhandenerKunde);
				}
			}
		}
		#endregion // Methods



		#region Weiter Code
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					// Releases the components created by the designer code.
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1078));
			this.mFilterControlKunde = new global::Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxKunde();
			this.mFilterControlPerDatum = new global::Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
			this.mFilterControlInaktiveKundenAnzeigen = new global::Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
			((global::System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
			this.mGroupBoxFuss.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
			this.mGroupBoxKopf.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
			this.mGroupBoxKriterien.SuspendLayout();
			this.SuspendLayout();
			// 
			// mGroupBoxFuss
			// 
			resources.ApplyResources(this.mGroupBoxFuss, "mGroupBoxFuss");
			// 
			// mGroupBoxKopf
			// 
			resources.ApplyResources(this.mGroupBoxKopf, "mGroupBoxKopf");
			// 
			// mButtonSchliessen
			// 
			resources.ApplyResources(this.mButtonSchliessen, "mButtonSchliessen");
			this.toolTip1.SetToolTip(this.mButtonSchliessen, resources.GetString("mButtonSchliessen.ToolTip"));
			// 
			// mButtonVorschau
			// 
			resources.ApplyResources(this.mButtonVorschau, "mButtonVorschau");
			this.toolTip1.SetToolTip(this.mButtonVorschau, resources.GetString("mButtonVorschau.ToolTip"));
			// 
			// mButtonDrucken
			// 
			resources.ApplyResources(this.mButtonDrucken, "mButtonDrucken");
			this.toolTip1.SetToolTip(this.mButtonDrucken, resources.GetString("mButtonDrucken.ToolTip"));
			// 
			// mLabelTitel
			// 
			resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
			// 
			// mGroupBoxKriterien
			// 
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlInaktiveKundenAnzeigen);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlPerDatum);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKunde);
			resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
			// 
			// mFilterControlKunde
			// 
			this.mFilterControlKunde._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlKunde._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Listenobjekt_Kunde;
			resources.ApplyResources(this.mFilterControlKunde, "mFilterControlKunde");
			this.mFilterControlKunde._OptionAlle = false;
			this.mFilterControlKunde._OptionAutomatischFüllen = true;
			this.mFilterControlKunde._Schreibgeschützt = false;
			this.mFilterControlKunde.BackColor = global::System.Drawing.Color.Transparent;
			this.mFilterControlKunde.DisplayMember = "KundenName";
			this.mFilterControlKunde.Name = "mFilterControlKunde";
			this.mFilterControlKunde.ValueMember = "ListenObjektInstanz";
			// 
			// mFilterControlPerDatum
			// 
			this.mFilterControlPerDatum._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Datum_Bis_optional;
			resources.ApplyResources(this.mFilterControlPerDatum, "mFilterControlPerDatum");
			this.mFilterControlPerDatum._Optional = true;
			this.mFilterControlPerDatum._Schreibgeschützt = false;
			this.mFilterControlPerDatum.BackColor = global::System.Drawing.Color.Transparent;
			this.mFilterControlPerDatum.Name = "mFilterControlPerDatum";
			// 
			// mFilterControlInaktiveKundenAnzeigen
			// 
			this.mFilterControlInaktiveKundenAnzeigen._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Allgemein_Ja_Nein;
			resources.ApplyResources(this.mFilterControlInaktiveKundenAnzeigen, "mFilterControlInaktiveKundenAnzeigen");
			this.mFilterControlInaktiveKundenAnzeigen._Schreibgeschützt = false;
			this.mFilterControlInaktiveKundenAnzeigen.BackColor = global::System.Drawing.Color.Transparent;
			this.mFilterControlInaktiveKundenAnzeigen.Name = "mFilterControlInaktiveKundenAnzeigen";
			// 
			// FilterDialogB1078
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "FilterDialogB1078";
			((global::System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
			this.mGroupBoxFuss.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
			this.mGroupBoxKopf.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
			this.mGroupBoxKriterien.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion // Vom Windows Form-Designer generierter Code
		#endregion


	}
}
