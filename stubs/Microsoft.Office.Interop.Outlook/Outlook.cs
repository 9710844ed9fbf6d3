// Stand-in for Microsoft.Office.Interop.Outlook (the COM interface of the Outlook host program): the
// interfaces and enums the project calls (017 and 012), with the values Outlook uses. Outlook itself is
// a host program; see Speicher.cs for the plain in-memory Outlook that holds what it is given.
using System;
using System.Collections;

namespace Microsoft.Office.Interop.Outlook
{
	#region Aufzählungen

	public enum OlItemType
	{
		olMailItem = 0,
		olAppointmentItem = 1,
		olContactItem = 2,
		olTaskItem = 3,
		olJournalItem = 4,
		olNoteItem = 5,
		olPostItem = 6,
		olDistributionListItem = 7,
		olMobileItemSMS = 11,
		olMobileItemMMS = 12
	}

	public enum OlUserPropertyType
	{
		olOutlookInternal = 0,
		olText = 1,
		olNumber = 3,
		olDateTime = 5,
		olYesNo = 6,
		olDuration = 7,
		olKeywords = 11,
		olPercent = 12,
		olCurrency = 14,
		olFormula = 18,
		olCombination = 19,
		olInteger = 20,
		olEnumeration = 21,
		olSmartFrom = 22
	}

	public enum OlDefaultFolders { olFolderDeletedItems = 3, olFolderOutbox = 4, olFolderSentMail = 5, olFolderInbox = 6, olFolderCalendar = 9, olFolderContacts = 10, olFolderJournal = 11, olFolderNotes = 12, olFolderTasks = 13, olFolderDrafts = 16 }
	public enum OlBodyFormat { olFormatUnspecified = 0, olFormatPlain = 1, olFormatHTML = 2, olFormatRichText = 3 }
	public enum OlBusyStatus { olFree = 0, olTentative = 1, olBusy = 2, olOutOfOffice = 3, olWorkingElsewhere = 4 }
	public enum OlImportance { olImportanceLow = 0, olImportanceNormal = 1, olImportanceHigh = 2 }
	public enum OlInspectorClose { olSave = 0, olDiscard = 1, olPromptForSave = 2 }
	public enum OlSensitivity { olNormal = 0, olPersonal = 1, olPrivate = 2, olConfidential = 3 }
	public enum OlTaskStatus { olTaskNotStarted = 0, olTaskInProgress = 1, olTaskComplete = 2, olTaskWaiting = 3, olTaskDeferred = 4 }

	#endregion

	#region Anwendung und Namensraum

	public interface _Application
	{
		/// <summary>Outlook accepts only "MAPI" as type.</summary>
		NameSpace GetNamespace(string Type);
		object CreateItem(OlItemType ItemType);
	}

	/// <summary>
	/// Unlike the library's Application, this one has no events, so no handlers such as ItemSend
	/// can be attached.
	/// </summary>
	public interface Application : _Application { }

	public interface _NameSpace
	{
		Folders Folders { get; }
		Categories Categories { get; }
		MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);
		MAPIFolder GetFolderFromID(string EntryIDFolder, object EntryIDStore);
		object GetItemFromID(string EntryIDItem, object EntryIDStore);
		/// <summary>Lets the user choose a folder; null when nothing was chosen.</summary>
		MAPIFolder PickFolder();
	}

	public interface NameSpace : _NameSpace { }

	#endregion

	#region Ordner

	public interface MAPIFolder
	{
		OlItemType DefaultItemType { get; }
		Items Items { get; }
		Folders Folders { get; }
		string Name { get; set; }
		string FolderPath { get; }
		string FullFolderPath { get; }
		string EntryID { get; }
		bool ShowAsOutlookAB { get; set; }
		string StoreID { get; }
	}

	public interface Folder : MAPIFolder { }

	public interface Folders : IEnumerable
	{
		int Count { get; }
		/// <summary>A subfolder by name or by 1-based position.</summary>
		MAPIFolder this[object Index] { get; }
	}

	/// <summary>
	/// Offers only Count, enumeration and Add; the library's Items also has an indexer, Find,
	/// Restrict and Sort.
	/// </summary>
	public interface Items : IEnumerable
	{
		int Count { get; }
		/// <summary>A new item of the given OlItemType (or message class); it belongs to the folder once saved.</summary>
		object Add(object Type);
	}

	public interface Category
	{
		string Name { get; }
		/// <summary>The category colour as OLE colour value.</summary>
		int CategoryGradientTopColor { get; }
	}

	public interface Categories : IEnumerable
	{
		int Count { get; }
	}

	#endregion

	#region Elemente

	public interface ItemProperty
	{
		string Name { get; }
		OlUserPropertyType Type { get; }
		object Value { get; set; }
	}

	public interface ItemProperties : IEnumerable
	{
		ItemProperty this[object Index] { get; }
	}

	public interface AppointmentItem
	{
		string EntryID { get; }
		string Subject { get; set; }
		string Body { get; set; }
		string Location { get; set; }
		string Categories { get; set; }
		DateTime Start { get; set; }
		DateTime End { get; set; }
		OlBusyStatus BusyStatus { get; set; }
		OlImportance Importance { get; set; }
		OlSensitivity Sensitivity { get; set; }
		bool ReminderSet { get; set; }
		int ReminderMinutesBeforeStart { get; set; }
		DateTime LastModificationTime { get; }
		void Save();
		void Delete();
	}

	public interface TaskItem
	{
		string EntryID { get; }
		string Subject { get; set; }
		string Body { get; set; }
		string Categories { get; set; }
		string Owner { get; set; }
		DateTime StartDate { get; set; }
		DateTime DueDate { get; set; }
		DateTime DateCompleted { get; set; }
		bool Complete { get; set; }
		int PercentComplete { get; set; }
		OlTaskStatus Status { get; set; }
		OlImportance Importance { get; set; }
		OlSensitivity Sensitivity { get; set; }
		bool ReminderSet { get; set; }
		DateTime ReminderTime { get; set; }
		DateTime LastModificationTime { get; }
		void Save();
		void Delete();
	}

	public interface Attachment
	{
		string FileName { get; }
		string DisplayName { get; set; }
	}

	public interface Attachments : IEnumerable
	{
		int Count { get; }
		/// <summary>
		/// All four arguments must be passed here, while in the library the last three are
		/// optional.
		/// </summary>
		Attachment Add(object Source, object Type, object Position, object DisplayName);
	}

	public interface MailItem
	{
		string EntryID { get; }
		string To { get; set; }
		string CC { get; set; }
		string BCC { get; set; }
		string Subject { get; set; }
		string HTMLBody { get; set; }
		OlBodyFormat BodyFormat { get; set; }
		Attachments Attachments { get; }
		/// <summary>Shows the mail (modal when Modal is true).</summary>
		void Display(object Modal);
		void Close(OlInspectorClose SaveMode);
		void Save();
	}

	/// <summary>
	/// Every field is read-only here, while the library's contact item can also set them; the
	/// in-memory contact takes its values through ItemProperties.
	/// </summary>
	public interface ContactItem
	{
		string EntryID { get; }
		string Body { get; }
		string Title { get; }
		string FirstName { get; }
		string LastName { get; }
		string CompanyName { get; }
		string CompanyAndFullName { get; }
		string Department { get; }
		string CustomerID { get; }
		string Email1Address { get; }
		string Email2Address { get; }
		string WebPage { get; }
		string BusinessHomePage { get; }
		string PersonalHomePage { get; }
		string BusinessTelephoneNumber { get; }
		string Business2TelephoneNumber { get; }
		string BusinessFaxNumber { get; }
		string HomeTelephoneNumber { get; }
		string Home2TelephoneNumber { get; }
		string MobileTelephoneNumber { get; }
		string PrimaryTelephoneNumber { get; }
		string BusinessAddressStreet { get; }
		string BusinessAddressPostalCode { get; }
		string BusinessAddressCity { get; }
		string BusinessAddressCountry { get; }
		string BusinessAddressPostOfficeBox { get; }
		string HomeAddress { get; }
		string HomeAddressPostalCode { get; }
		string HomeAddressCity { get; }
		string HomeAddressCountry { get; }
		string HomeAddressPostOfficeBox { get; }
		/// <summary>All properties by name (built-in and user-defined).</summary>
		ItemProperties ItemProperties { get; }
	}

	#endregion
}
