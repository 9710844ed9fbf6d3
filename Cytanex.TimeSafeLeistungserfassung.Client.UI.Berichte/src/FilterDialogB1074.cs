/*
 * Sets up the criteria dialog for report 1074: an optional date range from two date controls, of
 * kinds Datum_Von_optional and DatumÄndernBis, and a payment-status combo. The combo is not filled
 * automatically and has no "all" entry, so this class does not supply its items. All settings are
 * made in InitializeComponent while layout is suspended. Localized sizes, texts and tooltips come
 * from resources keyed by control name, so renaming a control also means renaming its resource
 * keys.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Kriteriendialog für Bericht Nr. 1074.
	/// </summary>
	public class FilterDialogB1074 : FilterDialogBasis
	{
		#region weitere Controls

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Optional start of the date range, paired with the optional end date below.
		/// </summary>
		private FilterControlDatum mFilterControlDatumVon;
		/// <summary>
		/// Payment status is not filled automatically and offers no "all" entry. Display and value
		/// come from the DisplayMember and ValueMember properties of its items.
		/// </summary>
		private FilterControlComboBox mFilterControlZahlungsstatus;
		/// <summary>
		/// Optional end of the date range; leaving both dates empty is allowed.
		/// </summary>
		private FilterControlDatum mFilterControlDatumBis;
		

		#endregion // weitere Controls




		#region Konstruktor / Destruktor

		/// <summary>
		/// Every control is created in InitializeComponent, so the fields are usable only after
		/// this call.
		/// </summary>
		public FilterDialogB1074()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			this.InitializeComponent();
		}
		#endregion // Konstruktor / Destruktor



		#region weiter Code
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed resources are freed only when disposing is true.
			if (disposing)
			{
				// There is nothing to release if no container was created.
				if (components != null)
				{
					// Releases the components held by the container.
					components.Dispose();
				}
			}
			// Always passes on to the base form's own cleanup.
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1074));
			this.mFilterControlDatumVon = new global::Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
			this.mFilterControlZahlungsstatus = new global::Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
			this.mFilterControlDatumBis = new global::Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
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
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlZahlungsstatus);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
			resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
			// 
			// mFilterControlDatumVon
			// 
			this.mFilterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Datum_Von_optional;
			resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
			this.mFilterControlDatumVon._Optional = true;
			this.mFilterControlDatumVon._Schreibgeschützt = false;
			this.mFilterControlDatumVon.BackColor = global::System.Drawing.Color.Transparent;
			this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
			// 
			// mFilterControlZahlungsstatus
			// 
			this.mFilterControlZahlungsstatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlZahlungsstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Sonstiges_Zahlungsstatus;
			resources.ApplyResources(this.mFilterControlZahlungsstatus, "mFilterControlZahlungsstatus");
			this.mFilterControlZahlungsstatus._OptionAlle = false;
			this.mFilterControlZahlungsstatus._OptionAutomatischFüllen = false;
			this.mFilterControlZahlungsstatus._Schreibgeschützt = false;
			this.mFilterControlZahlungsstatus.BackColor = global::System.Drawing.Color.Transparent;
			this.mFilterControlZahlungsstatus.Cursor = System.Windows.Forms.Cursors.Default;
			this.mFilterControlZahlungsstatus.DisplayMember = "DisplayMember";
			this.mFilterControlZahlungsstatus.Name = "mFilterControlZahlungsstatus";
			this.mFilterControlZahlungsstatus.ValueMember = "ValueMember";
			// 
			// mFilterControlDatumBis
			// 
			this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumÄndernBis;
			resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
			this.mFilterControlDatumBis._Optional = true;
			this.mFilterControlDatumBis._Schreibgeschützt = false;
			this.mFilterControlDatumBis.BackColor = global::System.Drawing.Color.Transparent;
			this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
			// 
			// FilterDialogB1074
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "FilterDialogB1074";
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
