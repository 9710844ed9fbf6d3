// Stand-in for Microsoft.Office.Interop.Outlook: a plain in-memory Outlook (the real one is a host
// program reached through COM). ApplicationClass holds one store with the default folders; items are
// created through Items.Add or CreateItem, belong to their folder once saved and can be found again by
// their EntryID. Nothing is shown or sent: a mail handed over for display is kept in its folder (Entwürfe) and,
// when OUTLOOK_ABLAGE names a folder, written there as Mail-<EntryID>.txt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Outlook
{
	/// <summary>An Outlook application that keeps its folders and items in memory.</summary>
	public class ApplicationClass : Application
	{
		private readonly NameSpaceClass mNamensraum = new NameSpaceClass();

		public NameSpace GetNamespace(string Type)
		{
			if (!string.Equals(Type, "MAPI", StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("Outlook kennt nur den Namensraum \"MAPI\".", nameof(Type));
			return mNamensraum;
		}

		public object CreateItem(OlItemType ItemType)
		{
			OlDefaultFolders lOrdner = ItemType == OlItemType.olAppointmentItem ? OlDefaultFolders.olFolderCalendar
				: ItemType == OlItemType.olTaskItem ? OlDefaultFolders.olFolderTasks
				: ItemType == OlItemType.olContactItem ? OlDefaultFolders.olFolderContacts
				: OlDefaultFolders.olFolderDrafts;
			return mNamensraum.GetDefaultFolder(lOrdner).Items.Add(ItemType);
		}
	}

	internal class NameSpaceClass : NameSpace
	{
		private const string cSpeicher = "Persönliche Ordner";
		private readonly FolderClass mSpeicher;
		private readonly Dictionary<OlDefaultFolders, FolderClass> mStandardordner = new Dictionary<OlDefaultFolders, FolderClass>();
		private readonly CategoriesClass mKategorien = new CategoriesClass();

		public NameSpaceClass()
		{
			mSpeicher = new FolderClass(cSpeicher, null, OlItemType.olMailItem, Guid.NewGuid().ToString("N"));
			FügeHinzu(OlDefaultFolders.olFolderInbox, "Posteingang", OlItemType.olMailItem);
			FügeHinzu(OlDefaultFolders.olFolderDrafts, "Entwürfe", OlItemType.olMailItem);
			FügeHinzu(OlDefaultFolders.olFolderCalendar, "Kalender", OlItemType.olAppointmentItem);
			FügeHinzu(OlDefaultFolders.olFolderContacts, "Kontakte", OlItemType.olContactItem);
			FügeHinzu(OlDefaultFolders.olFolderTasks, "Aufgaben", OlItemType.olTaskItem);
			Folders = new FoldersClass(new List<FolderClass> { mSpeicher });
		}

		private void FügeHinzu(OlDefaultFolders pArt, string pName, OlItemType pTyp)
		{
			FolderClass lOrdner = new FolderClass(pName, mSpeicher, pTyp, mSpeicher.StoreID);
			mSpeicher.Unterordner.Add(lOrdner);
			mStandardordner.Add(pArt, lOrdner);
		}

		public Folders Folders { get; }
		public Categories Categories { get { return mKategorien; } }

		public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
		{
			FolderClass lOrdner;
			// Only Inbox, Drafts, Calendar, Contacts and Tasks exist; any other default folder,
			// such as Sent Mail or Deleted Items, throws here, where Outlook returns it.
			if (!mStandardordner.TryGetValue(FolderType, out lOrdner))
				throw new ArgumentException("Standardordner nicht vorhanden: " + FolderType);
			return lOrdner;
		}

		public MAPIFolder GetFolderFromID(string EntryIDFolder, object EntryIDStore)
		{
			FolderClass lOrdner = mSpeicher.AlleOrdner().FirstOrDefault(o => o.EntryID == EntryIDFolder);
			// Both ID lookups ignore the store ID and throw ArgumentException for an unknown ID,
			// where Outlook raises a COMException.
			if (lOrdner == null)
				throw new ArgumentException("Ordner nicht gefunden: " + EntryIDFolder);
			return lOrdner;
		}

		public object GetItemFromID(string EntryIDItem, object EntryIDStore)
		{
			object lElement = mSpeicher.AlleOrdner().SelectMany(o => o.Gespeichert).FirstOrDefault(e => ((Element)e).EntryID == EntryIDItem);
			if (lElement == null)
				throw new ArgumentException("Element nicht gefunden: " + EntryIDItem);
			return lElement;
		}

		public MAPIFolder PickFolder()
		{
			// No one to ask: as if the choice was cancelled.
			return null;
		}
	}

	internal class FolderClass : Folder
	{
		private readonly FolderClass mOberordner;

		public FolderClass(string pName, FolderClass pOberordner, OlItemType pTyp, string pStoreID)
		{
			Name = pName;
			mOberordner = pOberordner;
			DefaultItemType = pTyp;
			StoreID = pStoreID;
			EntryID = Guid.NewGuid().ToString("N");
			ShowAsOutlookAB = pTyp == OlItemType.olContactItem;
			Items = new ItemsClass(this);
		}

		internal readonly List<FolderClass> Unterordner = new List<FolderClass>();
		internal readonly List<object> Gespeichert = new List<object>();

		internal IEnumerable<FolderClass> AlleOrdner()
		{
			yield return this;
			foreach (FolderClass lOrdner in Unterordner.SelectMany(u => u.AlleOrdner()))
				yield return lOrdner;
		}

		public OlItemType DefaultItemType { get; }
		public Items Items { get; }
		public Folders Folders { get { return new FoldersClass(Unterordner); } }
		public string Name { get; set; }
		public string FolderPath { get { return mOberordner == null ? @"\\" + Name : mOberordner.FolderPath + @"\" + Name; } }
		public string FullFolderPath { get { return FolderPath; } }
		public string EntryID { get; }
		public bool ShowAsOutlookAB { get; set; }
		public string StoreID { get; }
	}

	internal class FoldersClass : Folders
	{
		private readonly List<FolderClass> mOrdner;

		public FoldersClass(List<FolderClass> pOrdner) { mOrdner = pOrdner; }

		public int Count { get { return mOrdner.Count; } }

		public MAPIFolder this[object Index]
		{
			get
			{
				if (Index is int lPosition)
					return mOrdner[lPosition - 1];
				FolderClass lOrdner = mOrdner.FirstOrDefault(o => string.Equals(o.Name, Convert.ToString(Index), StringComparison.OrdinalIgnoreCase));
				if (lOrdner == null)
					throw new ArgumentException("Ordner nicht gefunden: " + Index);
				return lOrdner;
			}
		}

		public IEnumerator GetEnumerator() { return mOrdner.GetEnumerator(); }
	}

	internal class ItemsClass : Items
	{
		private readonly FolderClass mOrdner;

		public ItemsClass(FolderClass pOrdner) { mOrdner = pOrdner; }

		public int Count { get { return mOrdner.Gespeichert.Count; } }

		public object Add(object Type)
		{
			// A message-class string is not read: any Type that is not an OlItemType gives the
			// folder's default type, where Outlook creates an item of the named form.
			OlItemType lTyp = Type is OlItemType lArt ? lArt : mOrdner.DefaultItemType;
			switch (lTyp)
			{
				case OlItemType.olAppointmentItem: return new AppointmentItemClass(mOrdner);
				case OlItemType.olTaskItem: return new TaskItemClass(mOrdner);
				case OlItemType.olContactItem: return new ContactItemClass(mOrdner);
				// Journal, note, post, distribution-list and mobile items all come out as mail
				// items here, unlike Outlook.
				default: return new MailItemClass(mOrdner);
			}
		}

		/// <summary>
		/// Enumerates a copy, so items can be deleted inside a foreach without any being skipped,
		/// unlike a live Outlook Items collection.
		/// </summary>
		public IEnumerator GetEnumerator() { return mOrdner.Gespeichert.ToList().GetEnumerator(); }
	}

	internal class CategoriesClass : Categories
	{
		private readonly List<Category> mKategorien = new List<Category>();

		public int Count { get { return mKategorien.Count; } }

		public IEnumerator GetEnumerator() { return mKategorien.GetEnumerator(); }
	}

	/// <summary>An item of a folder: it joins the folder when saved and leaves it when deleted.</summary>
	internal abstract class Element
	{
		private readonly FolderClass mOrdner;

		protected Element(FolderClass pOrdner)
		{
			mOrdner = pOrdner;
			// The EntryID exists from creation on, whereas Outlook leaves it empty until the item
			// is first saved.
			EntryID = Guid.NewGuid().ToString("N");
			LastModificationTime = DateTime.Now;
		}

		public string EntryID { get; }
		public DateTime LastModificationTime { get; private set; }

		public void Save()
		{
			LastModificationTime = DateTime.Now;
			if (!mOrdner.Gespeichert.Contains(this))
				mOrdner.Gespeichert.Add(this);
		}

		public void Delete()
		{
			// The item is dropped outright; Outlook moves it to Deleted Items, a folder this store
			// lacks.
			mOrdner.Gespeichert.Remove(this);
		}
	}

	internal class AppointmentItemClass : Element, AppointmentItem
	{
		public AppointmentItemClass(FolderClass pOrdner) : base(pOrdner) { }

		public string Subject { get; set; }
		public string Body { get; set; }
		public string Location { get; set; }
		public string Categories { get; set; }
		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		public OlBusyStatus BusyStatus { get; set; } = OlBusyStatus.olBusy;
		public OlImportance Importance { get; set; } = OlImportance.olImportanceNormal;
		public OlSensitivity Sensitivity { get; set; }
		public bool ReminderSet { get; set; }
		public int ReminderMinutesBeforeStart { get; set; } = 15;
	}

	internal class TaskItemClass : Element, TaskItem
	{
		private static readonly DateTime cKeinDatum = new DateTime(4501, 1, 1);

		public TaskItemClass(FolderClass pOrdner) : base(pOrdner) { }

		public string Subject { get; set; }
		public string Body { get; set; }
		public string Categories { get; set; }
		public string Owner { get; set; }
		public DateTime StartDate { get; set; } = cKeinDatum;
		public DateTime DueDate { get; set; } = cKeinDatum;
		public DateTime DateCompleted { get; set; } = cKeinDatum;
		public bool Complete { get; set; }
		public int PercentComplete { get; set; }
		public OlTaskStatus Status { get; set; }
		public OlImportance Importance { get; set; } = OlImportance.olImportanceNormal;
		public OlSensitivity Sensitivity { get; set; }
		public bool ReminderSet { get; set; }
		public DateTime ReminderTime { get; set; } = cKeinDatum;
	}

	internal class AttachmentClass : Attachment
	{
		public string FileName { get; set; }
		public string DisplayName { get; set; }
	}

	internal class AttachmentsClass : Attachments
	{
		private readonly List<Attachment> mAnhänge = new List<Attachment>();

		public int Count { get { return mAnhänge.Count; } }

		public Attachment Add(object Source, object Type, object Position, object DisplayName)
		{
			// Only the file name is kept and Type and Position are ignored; the file is neither
			// read nor checked, while Outlook copies it into the mail and fails if it is missing.
			string lDatei = Convert.ToString(Source);
			AttachmentClass lAnhang = new AttachmentClass { FileName = Path.GetFileName(lDatei), DisplayName = DisplayName as string ?? Path.GetFileName(lDatei) };
			mAnhänge.Add(lAnhang);
			return lAnhang;
		}

		public IEnumerator GetEnumerator() { return mAnhänge.GetEnumerator(); }
	}

	internal class MailItemClass : Element, MailItem
	{
		public MailItemClass(FolderClass pOrdner) : base(pOrdner) { }

		public string To { get; set; }
		public string CC { get; set; }
		public string BCC { get; set; }
		public string Subject { get; set; }
		public OlBodyFormat BodyFormat { get; set; } = OlBodyFormat.olFormatHTML;
		public Attachments Attachments { get; } = new AttachmentsClass();

		private string mHTMLBody = "<html><body><p><o:p>&nbsp;</o:p></p></body></html>";
		private bool mAngezeigt;

		/// <summary>A change of a displayed mail's text reaches its copy in the Ablage.</summary>
		public string HTMLBody
		{
			get { return mHTMLBody; }
			set { mHTMLBody = value; if (mAngezeigt) Display(null); }
		}

		/// <summary>There is no window to show: the mail is kept in its folder (and the Ablage) as the user would see it.</summary>
		public void Display(object Modal)
		{
			mAngezeigt = true;
			Save();
			string lOrdner = Environment.GetEnvironmentVariable("OUTLOOK_ABLAGE");
			if (string.IsNullOrEmpty(lOrdner))
				return;
			Directory.CreateDirectory(lOrdner);
			File.WriteAllText(Path.Combine(lOrdner, "Mail-" + EntryID + ".txt"), string.Format("To: {0}\nCC: {1}\nBCC: {2}\nSubject: {3}\nAttachments: {4}\n\n{5}\n",
				To, CC, BCC, Subject, string.Join(", ", Attachments.Cast<Attachment>().Select(x => x.FileName)), mHTMLBody));
		}

		public void Close(OlInspectorClose SaveMode)
		{
			// olDiscard and olPromptForSave do nothing here and no prompt is shown, where Outlook
			// asks the user on olPromptForSave; a mail already shown stays saved, since Display
			// saved it.
			if (SaveMode == OlInspectorClose.olSave)
				Save();
		}
	}

	internal class ItemPropertyClass : ItemProperty
	{
		public string Name { get; set; }
		/// <summary>
		/// Nothing here sets Type, so every property reports olText, whereas Outlook reports each
		/// field's own type.
		/// </summary>
		public OlUserPropertyType Type { get; set; } = OlUserPropertyType.olText;
		public object Value { get; set; }
	}

	internal class ItemPropertiesClass : ItemProperties
	{
		private readonly Dictionary<string, ItemPropertyClass> mEigenschaften = new Dictionary<string, ItemPropertyClass>(StringComparer.OrdinalIgnoreCase);

		public ItemProperty this[object Index]
		{
			get
			{
				string lName = Convert.ToString(Index);
				ItemPropertyClass lEigenschaft;
				if (!mEigenschaften.TryGetValue(lName, out lEigenschaft))
				{
					lEigenschaft = new ItemPropertyClass { Name = lName };
					mEigenschaften.Add(lName, lEigenschaft);
				}
				return lEigenschaft;
			}
		}

		public IEnumerator GetEnumerator() { return mEigenschaften.Values.GetEnumerator(); }
	}

	/// <summary>A contact; its fields are held as item properties under their Outlook names.</summary>
	internal class ContactItemClass : Element, ContactItem
	{
		private readonly ItemPropertiesClass mEigenschaften = new ItemPropertiesClass();

		public ContactItemClass(FolderClass pOrdner) : base(pOrdner) { }

		public ItemProperties ItemProperties { get { return mEigenschaften; } }

		private string Feld(string pName) { return mEigenschaften[pName].Value as string; }

		public string Body { get { return Feld(nameof(Body)); } }
		public string Title { get { return Feld(nameof(Title)); } }
		public string FirstName { get { return Feld(nameof(FirstName)); } }
		public string LastName { get { return Feld(nameof(LastName)); } }
		public string CompanyName { get { return Feld(nameof(CompanyName)); } }
		public string CompanyAndFullName { get { return string.Join(" ", new[] { CompanyName, FirstName, LastName }.Where(t => !string.IsNullOrEmpty(t))); } }
		public string Department { get { return Feld(nameof(Department)); } }
		public string CustomerID { get { return Feld(nameof(CustomerID)); } }
		public string Email1Address { get { return Feld(nameof(Email1Address)); } }
		public string Email2Address { get { return Feld(nameof(Email2Address)); } }
		public string WebPage { get { return Feld(nameof(WebPage)); } }
		public string BusinessHomePage { get { return Feld(nameof(BusinessHomePage)); } }
		public string PersonalHomePage { get { return Feld(nameof(PersonalHomePage)); } }
		public string BusinessTelephoneNumber { get { return Feld(nameof(BusinessTelephoneNumber)); } }
		public string Business2TelephoneNumber { get { return Feld(nameof(Business2TelephoneNumber)); } }
		public string BusinessFaxNumber { get { return Feld(nameof(BusinessFaxNumber)); } }
		public string HomeTelephoneNumber { get { return Feld(nameof(HomeTelephoneNumber)); } }
		public string Home2TelephoneNumber { get { return Feld(nameof(Home2TelephoneNumber)); } }
		public string MobileTelephoneNumber { get { return Feld(nameof(MobileTelephoneNumber)); } }
		public string PrimaryTelephoneNumber { get { return Feld(nameof(PrimaryTelephoneNumber)); } }
		public string BusinessAddressStreet { get { return Feld(nameof(BusinessAddressStreet)); } }
		public string BusinessAddressPostalCode { get { return Feld(nameof(BusinessAddressPostalCode)); } }
		public string BusinessAddressCity { get { return Feld(nameof(BusinessAddressCity)); } }
		public string BusinessAddressCountry { get { return Feld(nameof(BusinessAddressCountry)); } }
		public string BusinessAddressPostOfficeBox { get { return Feld(nameof(BusinessAddressPostOfficeBox)); } }
		public string HomeAddress { get { return Feld(nameof(HomeAddress)); } }
		public string HomeAddressPostalCode { get { return Feld(nameof(HomeAddressPostalCode)); } }
		public string HomeAddressCity { get { return Feld(nameof(HomeAddressCity)); } }
		public string HomeAddressCountry { get { return Feld(nameof(HomeAddressCountry)); } }
		public string HomeAddressPostOfficeBox { get { return Feld(nameof(HomeAddressPostOfficeBox)); } }
	}
}
