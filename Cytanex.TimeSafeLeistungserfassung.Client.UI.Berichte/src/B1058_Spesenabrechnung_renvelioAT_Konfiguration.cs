/*
 * Lets a user edit a report's expense-settlement configuration in a property grid and store it
 * back as XML. ZeigeAn reads the XML held by the report definition into a Konfiguration object,
 * wires its lookup event to BcSpesenart.Liefere and shows the dialog modally. When an item's
 * SpesenartBezeichnung is read, the item raises its own lookup event, Konfiguration relays it, and
 * the form answers it from the decorator's context. OK serializes the object into the definition
 * and saves the store, and closing with any other result discards pending store changes. The
 * handlers use mBerichtDecorator, so the form must be opened through ZeigeAn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public partial class B1058_Spesenabrechnung_renvelioAT_Konfiguration : Form			
	{
		/// <summary>
		/// The object being edited: set in ZeigeAn, bound to the grid, and serialized by
		/// SpeichereKonfiguration, so edits in the grid change this instance directly.
		/// </summary>
		private Konfiguration mKonfiguration;
		/// <summary>
		/// Supplies both the definition whose XMLKonfiguration is read and written and the Kontext
		/// with its store; it stays null until ZeigeAn runs.
		/// </summary>
		private IBerichtDecorator mBerichtDecorator;

		public B1058_Spesenabrechnung_renvelioAT_Konfiguration()
		{
			InitializeComponent();
		}

		public void ZeigeAn(ref BerichtDecorator pBerichtDecorator, IWin32Window pOwner)
		{
			mBerichtDecorator = pBerichtDecorator;
			// Gives a default object when nothing is stored yet, otherwise the deserialized one,
			// with its items already relaying lookups.
			mKonfiguration = Konfiguration.Lesen(mBerichtDecorator.Berichtsdefinition.XMLKonfiguration);
			// Attached before the object reaches the grid; until then a name lookup gets null and
			// items show their not-found text.
			mKonfiguration.FordertDbEintragAn += new Konfiguration.FordertDbEintragAnEventHandler(Konfiguration_FordertDbEintragAn);

			mPropertyGridKonfiguration.SelectedObject = mKonfiguration;

			// Blocks until the dialog closes; the buttons' DialogResult values close it unless
			// mButtonOK_Click resets the result to None.
			ShowDialog(pOwner);
		}

		/// <summary>
		/// Answers every item lookup relayed through Konfiguration, using the report's context to
		/// fetch the expense type by its ID.
		/// </summary>
		private TMasterExpense Konfiguration_FordertDbEintragAn(Konfiguration pQuelle, Konfiguration.FordertDbEintragAnEventArgs pArgumente)
		{
			return BcSpesenart.Liefere(mBerichtDecorator.Kontext, pArgumente.SpesenartID);
		}

		/// <summary>
		/// Puts the XML into the definition first, then persists the store; the success message
		/// appears only if Speichere returns. On failure the message is shown and the exception
		/// rethrown, and the finally block restores the cursor in both cases.
		/// </summary>
		private void SpeichereKonfiguration()
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				String XMLKonfiguration = mKonfiguration.Serialisiere();
				// Only changes the definition in memory; if the save below throws, the new XML
				// stays there until a later close without OK discards it.
				mBerichtDecorator.Berichtsdefinition.XMLKonfiguration = XMLKonfiguration;
				mBerichtDecorator.Kontext.Speicher.Speichere(false);

				Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung("Die Konfiguration wurde erfolgreich gespeichert!");
			}
			catch (Exception ex)
			{
				MessageBox.Show($"Beim Speichern der Konfiguration ist der folgende Fehler aufgetreten:{Environment.NewLine}{ex.Message}");
				// The message is shown, then the exception is passed on to the click handler.
				throw;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// The button carries DialogResult.Cancel, so the form closes after this, and FormClosing
		/// then discards the changes again because the result is not OK.
		/// </summary>
		private void mButtonAbbrechen_Click(object sender, EventArgs e)
		{
			Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung("Die Konfiguration wird nicht gespeichert!");
			mBerichtDecorator.Kontext.Speicher.VerwerfeÄnderungen();
		}

		/// <summary>
		/// Setting the result to None overrides the OK button's DialogResult, so a failed save
		/// leaves the dialog open for another try or a cancel.
		/// </summary>
		private void mButtonOK_Click(object sender, EventArgs e)
		{
			try
			{
				SpeichereKonfiguration();
			}
			catch (Exception)
			{
				// The error has already been shown; keep the dialog open.
				DialogResult = DialogResult.None;
			}
		}

		/// <summary>
		/// Covers every close without OK, including the title bar's close button; after OK the
		/// store has already been saved.
		/// </summary>
		private void B1058_Spesenabrechnung_renvelioAT_Konfiguration_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.DialogResult != DialogResult.OK)
			{
				mBerichtDecorator.Kontext.Speicher.VerwerfeÄnderungen();
			}
		}

		/// <summary>
		/// Serializable settings behind the grid. The grid sorts alphabetically by display name, so
		/// the P1 to P3 prefixes fix the order of the three properties. Its event relays name
		/// lookups from the list items to whoever owns the object.
		/// </summary>
		public class Konfiguration 						 
		{
			#region Events

			public event FordertDbEintragAnEventHandler FordertDbEintragAn;

			/// <summary>
			/// Returns null when nobody has subscribed, which the items turn into their not-found
			/// text.
			/// </summary>
			protected virtual TMasterExpense OnForderDbEintragAn(int pSpesenartID)
			{
				if (FordertDbEintragAn != null)
				{
					FordertDbEintragAnEventArgs eFordertDbEintragAnEventArgs = new FordertDbEintragAnEventArgs();
					eFordertDbEintragAnEventArgs.SpesenartID = pSpesenartID;
					return FordertDbEintragAn(this, eFordertDbEintragAnEventArgs);
				}
				return null;
			}

			public delegate TMasterExpense FordertDbEintragAnEventHandler(Konfiguration pQuelle, FordertDbEintragAnEventArgs pArgumente);

			public class FordertDbEintragAnEventArgs : EventArgs
			{
				public int SpesenartID { get; internal set; }
			}
			#endregion

			/// <summary>
			/// Default list used when no XML is stored: two entries, for IDs 18 and 27.
			/// </summary>
			private List<SpesenartAutokilometer> mSpesenartenAutokilometer = new List<SpesenartAutokilometer > (){ new SpesenartAutokilometer(18), new SpesenartAutokilometer(27)};

			/// <summary>
			/// Liste der Spesenarten bei denen der interne Autokilometer ermittelt werden soll
			/// </summary>
			[DisplayName("P1 Spesenarten Autokilometer intern")]
			[Description("Definieren Sie die Spesenarten, welche für die Berechnung des internen Autokilometer berücksichtigt werden sollen.")]
			[Editor(typeof(PropertyGridSpesenartAutokilometerEditor), typeof(UITypeEditor))]
			public List<SpesenartAutokilometer> SpesenartenAutokilometerIntern
			{
				get { return mSpesenartenAutokilometer; }
				set { mSpesenartenAutokilometer = value; }
			}

			/// <summary>
			/// Default list of four expense types, each with an internal rate of 2.5.
			/// </summary>
			private List<SpesenartMitAbweichendemInternenMWSTSatz> mSpesenartenMitAbweichendemInternerMWSTSatz = new List<SpesenartMitAbweichendemInternenMWSTSatz>()
			{ 
				new SpesenartMitAbweichendemInternenMWSTSatz(25, 2.5m),
				new SpesenartMitAbweichendemInternenMWSTSatz(26, 2.5m),
				new SpesenartMitAbweichendemInternenMWSTSatz(29, 2.5m),
				new SpesenartMitAbweichendemInternenMWSTSatz(32, 2.5m)
			};

			/// <summary>
			/// Liste der Spesenarten, bei denen ein vom normalen MWSt-Satz abweichender interner MWSt-Satz berücksichtigt werden können
			/// </summary>
			[DisplayName("P2 Spesenarten mit abweichendem internen MWSTSatz")]
			[Description("Definieren Sie die Spesenarten, bei denen für die interne Spesenabrechnung ein anderer MWST-Satz berücksichtigt werden muss.")]
			[Editor(typeof(PropertyGridSpesenartMitAbweichendemInternenMWSTSatzEditor), typeof(UITypeEditor))]
			public List<SpesenartMitAbweichendemInternenMWSTSatz> SpesenartenMitAbweichendemInternerMWSTSatz
			{
				get { return mSpesenartenMitAbweichendemInternerMWSTSatz; }
				set { mSpesenartenMitAbweichendemInternerMWSTSatz = value; }
			}

			private Guid mSchlüsselFreiesFeldKreditorenNrMitarbeiter = new Guid("a05687e5-6369-472e-8166-f8c10379a94b");

			/// <summary>
			/// Schlüssel des frei definierbaren Felds: Kreditoren Nr. (Mitarbeiter)
			/// Wird für die Spesenabrechnung mit Export für die renvelioAT benötigt
			/// </summary>
			[DisplayName("P3 Feld-Schlüssel: Kreditoren Nr. (Mitarbeiter)")]
			[Description("Hinterlegen Sie den Schlüssel des frei definierbaren Felds Kreditoren Nr. (Mitarbeiter).")]
			[Editor(typeof(PropertyGridSpesenartAutokilometerEditor), typeof(UITypeEditor))]
			public Guid SchlüsselKreditorenNr
			{
				get { return mSchlüsselFreiesFeldKreditorenNrMitarbeiter; }
				set { mSchlüsselFreiesFeldKreditorenNrMitarbeiter = value; }
			}



			/// <summary>
			/// Default-Konstruktor
			/// </summary>
			public Konfiguration() 
			{
				// Wires the default items, so a Konfiguration created directly also relays lookups
				// from them.
				foreach (SpesenartAutokilometer eSpesenartAutokilometer in mSpesenartenAutokilometer)
				{
					eSpesenartAutokilometer.FordertDbEintragAn += new SpesenartAutokilometer.FordertDbEintragAnEventHandler(SpesenartAutoKm_FordertDbEintragAn);
				}

				foreach (SpesenartMitAbweichendemInternenMWSTSatz eSpesenartMitAbweichendemInternenMWSTSatz in mSpesenartenMitAbweichendemInternerMWSTSatz)
				{
					eSpesenartMitAbweichendemInternenMWSTSatz.FordertDbEintragAn += new SpesenartMitAbweichendemInternenMWSTSatz.FordertDbEintragAnEventHandler(SpesenartAbweichenderMWStSatz_FordertDbEintragAn);
				}
			}

			/// <summary>
			/// Passes the item's ID upward unchanged, so both item kinds share the single lookup
			/// path of OnForderDbEintragAn.
			/// </summary>
			private TMasterExpense SpesenartAbweichenderMWStSatz_FordertDbEintragAn(SpesenartMitAbweichendemInternenMWSTSatz pQuelle, SpesenartMitAbweichendemInternenMWSTSatz.FordertDbEintragAnEventArgs pArgumente)
			{
				return OnForderDbEintragAn(pArgumente.SpesenartID);
			}

			private TMasterExpense SpesenartAutoKm_FordertDbEintragAn(SpesenartAutokilometer pQuelle, SpesenartAutokilometer.FordertDbEintragAnEventArgs pArgumente)
			{
				return OnForderDbEintragAn(pArgumente.SpesenartID);
			}

			/// <summary>
			/// Prüft die Konfiguration. 
			/// </summary>
			public void Prüfe()
			{ 
			}

			/// <summary>
			/// Liest Konfigurationsdaten aus dem XML (falls es eine XML-Repräsentation gibt) und
			/// legt diese in der Daten-Klasse
			/// <see cref=" Konfiguration"/> ab.
			/// </summary>
			public static Konfiguration Lesen(string pXMLKonfiguration)
			{
				Konfiguration eKonfiguration;
				// Null, empty or whitespace-only XML counts as no stored configuration and yields
				// the defaults.
				if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
				{	//  Es ist noch keine Konfiguration hinterlegt
					eKonfiguration = new Konfiguration();
				}
				else
				{
					eKonfiguration = pXMLKonfiguration.DeSerialisiere<Konfiguration>();
				}
				// Runs after deserialization so that the items actually in the lists, whether
				// defaults or deserialized ones, get a lookup handler.
				eKonfiguration.Initialisiere();
				return eKonfiguration;
			}

			/// <summary>
			/// Subscribes only the items present at the time of the call; entries added later in
			/// the collection editor carry no handler.
			/// </summary>
			private void Initialisiere()
			{
				foreach (SpesenartAutokilometer eSpesenartAutokilometer in this.SpesenartenAutokilometerIntern)
				{
					eSpesenartAutokilometer.FordertDbEintragAn += new SpesenartAutokilometer.FordertDbEintragAnEventHandler(SpesenartAutoKm_FordertDbEintragAn);
				}

				foreach (SpesenartMitAbweichendemInternenMWSTSatz eSpesenartMitAbweichendemInternenMWSTSatz in this.SpesenartenMitAbweichendemInternerMWSTSatz)
				{
					eSpesenartMitAbweichendemInternenMWSTSatz.FordertDbEintragAn += new SpesenartMitAbweichendemInternenMWSTSatz.FordertDbEintragAnEventHandler(SpesenartAbweichenderMWStSatz_FordertDbEintragAn);
				}
			}
		}


		/// <summary>
		/// Collection editor for the item lists; its only change to the base editor is an 800 by
		/// 600 dialog centered on the parent.
		/// </summary>
		public class PropertyGridSpesenartAutokilometerEditor : System.ComponentModel.Design.CollectionEditor
		{
			public PropertyGridSpesenartAutokilometerEditor() : base(typeof(List<SpesenartAutokilometer>)) 
			{
				// Do Nothing 
			}

			protected override System.ComponentModel.Design.CollectionEditor.CollectionForm CreateCollectionForm()
			{
				System.ComponentModel.Design.CollectionEditor.CollectionForm eCollectionForm = base.CreateCollectionForm();
				eCollectionForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				eCollectionForm.Size = new Size(800, 600);
				return eCollectionForm;
			}
		}



		public class PropertyGridSpesenartMitAbweichendemInternenMWSTSatzEditor : System.ComponentModel.Design.CollectionEditor
		{
			public PropertyGridSpesenartMitAbweichendemInternenMWSTSatzEditor() : base(typeof(List<SpesenartMitAbweichendemInternenMWSTSatz>))
			{
				// Do Nothing 
			}

			protected override System.ComponentModel.Design.CollectionEditor.CollectionForm CreateCollectionForm()
			{
				System.ComponentModel.Design.CollectionEditor.CollectionForm eCollectionForm = base.CreateCollectionForm();
				eCollectionForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				eCollectionForm.Size = new Size(800, 600);
				return eCollectionForm;
			}
		}








		/// <summary>
		/// One expense type, identified by ID, whose kilometers count toward the internal
		/// car-kilometer figure; its name comes from the lookup event.
		/// </summary>
		public class SpesenartAutokilometer
		{
			private int mSpesenartID;

			#region Events

			public event FordertDbEintragAnEventHandler FordertDbEintragAn;

			protected virtual TMasterExpense OnForderDbEintragAn(int pSpesenartID)
			{
				if (FordertDbEintragAn != null)
				{
					FordertDbEintragAnEventArgs eFordertDbEintragAnEventArgs = new FordertDbEintragAnEventArgs();
					eFordertDbEintragAnEventArgs.SpesenartID = pSpesenartID;
					return FordertDbEintragAn(this, eFordertDbEintragAnEventArgs);
				}
				return null;
			}

			public delegate TMasterExpense FordertDbEintragAnEventHandler(SpesenartAutokilometer pQuelle, FordertDbEintragAnEventArgs pArgumente);

			public class FordertDbEintragAnEventArgs : EventArgs
			{
				public int SpesenartID { get; internal set; }
			}
			#endregion



			/// <summary>
			/// Creates an entry with ID 0; the collection editor uses the parameterless constructor
			/// when the user adds a new entry.
			/// </summary>
			public SpesenartAutokilometer() : this(0)
			{
			}

			public SpesenartAutokilometer(int pID)
			{
				mSpesenartID = pID;
			}

			public int SpesenartID
			{
				get { return mSpesenartID; }
				set { mSpesenartID = value; }
				
			}

			public string SpesenartBezeichnung
			{
				get 
				{
					// Looks the name up on every read rather than caching it, so a changed ID
					// shows its new name at once. Example: ID 18 with no handler attached gives
					// "SPESENART MIT ID '18' NICHT GEFUNDEN!".
					TMasterExpense eMasterExpense = OnForderDbEintragAn(mSpesenartID);
					if (eMasterExpense == null)
					{
						return $"SPESENART MIT ID '{mSpesenartID}' NICHT GEFUNDEN!";
					}
					return eMasterExpense.StrDesignation;
				}
			}

			public override string ToString()
			{
				// Built from the ID alone, so it needs no lookup and works without a handler.
				return $"Spesenart mit ID '{mSpesenartID.ToString()}'";
			}
		}


		/// <summary>
		/// Pairs an expense type ID with the internal VAT percentage that replaces the normal rate
		/// for that type.
		/// </summary>
		public class SpesenartMitAbweichendemInternenMWSTSatz
		{
			private int mSpesenartID;
			private decimal mProzent;

			#region Events

			public event FordertDbEintragAnEventHandler FordertDbEintragAn;

			protected virtual TMasterExpense OnForderDbEintragAn(int pSpesenartID)
			{
				if (FordertDbEintragAn != null)
				{
					FordertDbEintragAnEventArgs eFordertDbEintragAnEventArgs = new FordertDbEintragAnEventArgs();
					eFordertDbEintragAnEventArgs.SpesenartID = pSpesenartID;
					return FordertDbEintragAn(this, eFordertDbEintragAnEventArgs);
				}
				return null;
			}

			public delegate TMasterExpense FordertDbEintragAnEventHandler(SpesenartMitAbweichendemInternenMWSTSatz pQuelle, FordertDbEintragAnEventArgs pArgumente);

			public class FordertDbEintragAnEventArgs : EventArgs
			{
				public int SpesenartID { get; internal set; }
			}
			#endregion



			/// <summary>
			/// Creates an entry with ID 0 and 0 percent, for new entries made by the collection
			/// editor.
			/// </summary>
			public SpesenartMitAbweichendemInternenMWSTSatz() : this(0, 0.0M)
			{
			}

			public SpesenartMitAbweichendemInternenMWSTSatz(int pID, decimal pProzent)
			{
				mSpesenartID = pID;
				mProzent = pProzent;
			}

			/// <summary>
			/// ID der betreffenden Spesenart
			/// </summary>
			public int SpesenartID
			{
				get { return mSpesenartID; }
				set { mSpesenartID = value; }
				
			}

			/// <summary>
			/// Interner Steuersatz in Prozent
			/// </summary>
			public decimal Prozent
			{
				get { return mProzent; }
				set { mProzent = value; }
			}
			/// <summary>
			/// Bezeichnung der Spesenart
			/// </summary>
			public string SpesenartBezeichnung
			{
				get 
				{
					// Same lookup as in SpesenartAutokilometer: null from the lookup becomes the
					// not-found text containing the ID.
					TMasterExpense eMasterExpense = OnForderDbEintragAn(mSpesenartID);
					if (eMasterExpense == null)
					{
						return $"SPESENART MIT ID '{mSpesenartID}' NICHT GEFUNDEN!";
					}
					return eMasterExpense.StrDesignation;
				}
			}

			public override string ToString()
			{
				return $"Interner MWST-Satz für Spesenart mit ID '{mSpesenartID.ToString()}'";
			}
		}
	}




}
