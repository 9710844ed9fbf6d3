// ReSharper disable InconsistentNaming

using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


// Hier werden nicht nur Aufzählungstypen definiert, obwohl ein einzelner Aufzählungstyp in einer einzelnen Datei definiert wird.
// Hier werden auch Objektklassen eingefügt, die in Visual Studio verborgen sind, und die daher in der .Net-Welt hinzugefügt werden müssen.
namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// ComImport together with the Guid marks this as a COM interface. TypeIdentifier lets the
    /// runtime treat it as equivalent to the interface of the same identity declared elsewhere.
    /// </summary>
    [ComImport]
    [Guid("00063006-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface MAPIFolder
    {
        /// <summary>
        /// Each member is dispatched through its DispId, which ties it to the matching COM member,
        /// so the numbers must stay as declared.
        /// </summary>
        [DispId(12550)]
        Microsoft.Office.Interop.Outlook.OlItemType DefaultItemType { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(12550)] get; }

        [DispId(12544)]
        Items Items { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(12544)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(8451)]
        Folders Folders { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(8451)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Strings cross the COM boundary as BSTR in both directions, and Name is the only string
        /// property here that can also be set.
        /// </summary>
        [DispId(12289)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(12289)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(12289)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(64120)]
        string FolderPath { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(64120)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(61470)]
        string EntryID { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(61470)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(64111)]
        bool ShowAsOutlookAB { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(64111)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(64111)] [param: In] set; }

        [DispId(12552)]
        string StoreID { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(12552)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// The enum is matched by the scope and full name given here. Its numbers are the values
    /// Outlook passes, so they cannot be renumbered, and a cast can still carry values that are not
    /// listed.
    /// </summary>
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlItemType")]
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

    /// <summary>
    /// Only GetNamespace is declared on this interface; it takes the namespace type as a BSTR and
    /// returns a NameSpace interface.
    /// </summary>
    [Guid("00063001-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [ComImport]
    public interface _Application
    {
        [DispId(272)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NameSpace GetNamespace([In][MarshalAs(UnmanagedType.BStr)] string Type);
    }

    /// <summary>
    /// DefaultMember names Value, at DispId 0, as the default member, so late-bound access without
    /// a member name reaches it.
    /// </summary>
    [ComImport]
    [DefaultMember("Value")]
    [Guid("000630A7-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface ItemProperty
    {
        [DispId(112)]
        string Name { [DispId(112)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(109)]
        OlUserPropertyType Type { [DispId(109)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Value is marshalled as a VARIANT, so it arrives as a boxed object whose runtime type
        /// this declaration does not fix.
        /// </summary>
        [DispId(0)]
        object Value { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// Like OlItemType, this enum is identified by scope and name, and its sparse values must stay
    /// exactly as listed.
    /// </summary>
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlUserPropertyType")]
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

    [ComImport]
    [TypeIdentifier]
    [Guid("000630A8-0000-0000-C000-000000000046")]
    public interface ItemProperties : System.Collections.IEnumerable
    {
        /// <summary>
        /// The custom marshaler wraps the COM enumerator as a .NET IEnumerator, so the collection
        /// can be used with foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The indexer passes Index as a VARIANT, so it takes an object argument, and it returns
        /// the matching ItemProperty.
        /// </summary>
        [DispId(0)]
        ItemProperty this[[In][MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
