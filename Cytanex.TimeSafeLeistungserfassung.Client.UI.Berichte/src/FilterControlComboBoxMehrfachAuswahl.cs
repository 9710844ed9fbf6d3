using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Ein Filter für den Berichtsbaukasten.
	/// </summary>
	[ToolboxItem(true)]
	public partial class FilterControlComboBoxMehrfachAuswahl : FilterControlBasis
	{
		/// <summary>
		/// Die Option, welche definiert, ob die ComboBox die verfügbaren Einträge automatisch
		/// vom Server laden soll.
		/// </summary>
		[Browsable(true), GenutztCodeAnalysis]
		private bool mOptionAutomatischFüllen = true;

		/// <summary>
		/// Erzeugt eine neue <see cref="FilterControlComboBoxMehrfachAuswahl"/>.
		/// </summary>
		public FilterControlComboBoxMehrfachAuswahl()
		{
			InitializeComponent();
		}
		#region Eigenschaften

		/// <summary>
		/// Der Titel des Filters.
		/// </summary>
		[Localizable(true)]
		public string _LabelText
		{
			get { return mLabelTitel.Text; }
			set { mLabelTitel.Text = value; }
		}

		/// <summary>
		/// Ist das FilterControlComboBoxMehrfachAuswahl nur schreibgeschützt?
		/// </summary>
		public override bool _Schreibgeschützt
		{
			get { return mDropDownMehrfachAuswahl.ReadOnly; }
			set { mDropDownMehrfachAuswahl.ReadOnly = value; }
		}

		#region _OptionAutomatischFüllen
		/// <summary>
		/// Die Option, welche definiert, ob die ComboBox die verfügbaren Einträge automatisch
		/// vom Server laden soll.
		/// </summary>
		public bool _OptionAutomatischFüllen
		{
			get { return mOptionAutomatischFüllen; }
			set { mOptionAutomatischFüllen = value; }
		}

		#endregion _OptionAutomatischFüllen
		#region _Filterkriterium
		/// <summary>
		/// Was ist das eingestellte Filterkriterium?
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Filterkriterium _Filterkriterium
		{
			get
			{
				#region Benutzer hat alle Einträge unmarkiert.
				// Deliberately unchecking every entry must differ from no selection: it yields a
				// number filter that cannot match, so the report shows nothing instead of
				// everything.
				if (mDropDownMehrfachAuswahl.BenutzerHatAlleEinträgeUnmarkiert)
					return Filterkriterium.UngültigerZahlFilter;
				#endregion

				#region Keine Einträge markiert.
				// With no marked entries and no explicit unmarking, null means the filter does not
				// restrict the report.
				if (!mDropDownMehrfachAuswahl._MarkierteEinträge.Any())
					return null;
				#endregion

				#region Hat die Datenquelle Listenobjekte?
				// The type of the first marked entry decides for the whole list; a mixed list
				// makes Cast throw at this point.
				if (mDropDownMehrfachAuswahl._MarkierteEinträge.First() is IListenObjekt)
				{
					return Filterkriterium.Erzeuge(
						mDropDownMehrfachAuswahl._MarkierteEinträge
							.Cast<IListenObjekt>()
							.Select(x => x.ValueMember));
				}
				#endregion

				#region Hat die Datenquelle Datenobjekte?
				// Data objects are filtered by their numeric ID; this check is skipped when the
				// first entry is a list object.
				if (mDropDownMehrfachAuswahl._MarkierteEinträge.First() is IDatenObjekt)
				{
					return Filterkriterium.Erzeuge(
						mDropDownMehrfachAuswahl._MarkierteEinträge
							.Cast<IDatenObjekt>()
							.Select(x => x.ID));
				}
				#endregion

				#region Hat die Datenquelle Datenobjekte mit Guid-ID?
				// Objects with a Guid ID are only recognised after the two checks above, so a type
				// implementing several of these interfaces takes the first matching branch.
				if (mDropDownMehrfachAuswahl._MarkierteEinträge.First() is IDatenObjektMitGuidID)
				{
					return Filterkriterium.Erzeuge(
						mDropDownMehrfachAuswahl._MarkierteEinträge
							.Cast<IDatenObjektMitGuidID>()
							.Select(x => x.GuidID));
				}
				#endregion

				#region Wurde keine der Datenquellentypen erkannt?
				// Entries of any other type cannot be turned into a criterion, so reading the
				// filter fails instead of silently not filtering.
				throw new NotSupportedException("Eine Datenquelle dieses Typs wird nicht unterstützt!");
				#endregion
			}
			set
			{
				#region Wird der Filter gelöscht werden soll
				// Only clearing is handled; any non-null criterion assigned here leaves the
				// current marking unchanged.
				if (value == null)
				{
					mDropDownMehrfachAuswahl._MarkierteEinträge = new List<object>();
					return;
				}
				#endregion
			}
		}
		#endregion _Filterkriterium
		#endregion Eigenschaften
		#region Ereignis-Handler
		/// <summary>
		///		Wird aufgerufen, nachdem eine Markierungsänderung im Dropdown am Filtercontrol
		///		stattgefunden hat.
		/// </summary>
		/// <param name="pSender">Das auslösende Dropdown.</param>
		/// <param name="pArgs">Nicht verwendet.</param>
		private void DownMehrfachAuswahl_AfterCloseUpMarkierungGeändert(object pSender, EventArgs pArgs)
		{
			// Raised only after the dropdown closes with a changed marking, so listeners react
			// once per selection rather than per checkbox click.
			OnWertHatGeändert(WertHatGeändertEventArgs.Empty);
		}
		#endregion Ereignis-Handler

		/// <summary>
		/// Der zu verwendende DisplayMember.
		/// </summary>
		public string DisplayMember
		{
			get { return mDropDownMehrfachAuswahl.DisplayMember; }
			set { mDropDownMehrfachAuswahl.DisplayMember = value; }
		}

		/// <summary>
		/// Der zu verwendende ValueMember.
		/// </summary>
		public string ValueMember
		{
			get { return mDropDownMehrfachAuswahl.ValueMember; }
			set { mDropDownMehrfachAuswahl.ValueMember = value; }
		}

		/// <summary>
		/// Aktualisiert die Combobox.
		/// </summary>
		public void Aktualisiere()
		{
			// Reloads the entries from the data source; whether the marking survives depends on
			// the dropdown.
			mDropDownMehrfachAuswahl.DataBind();
		}

		/// <summary>
		/// Der mit diesem Control assoziierte Tooltip.
		/// </summary>
		public override string _ToolTipText
		{
			get { return LiefereToolTip().GetToolTip(mDropDownMehrfachAuswahl); }
			set { LiefereToolTip().SetToolTip(mDropDownMehrfachAuswahl, value); }
		}

		/// <summary>
		/// Das DropDown-Steuerelement.
		/// </summary>
		public Client.UI.UserControls.DropDownMehrfachAuswahl DropDownControl
		{
			get { return mDropDownMehrfachAuswahl; }
		}
	}
}
