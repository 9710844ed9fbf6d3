/*
 * Declares Outlook's namespace COM interface as an embedded interop type, giving callers the
 * folder tree, default folders and folders looked up by entry ID.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook;

/// <summary>
/// With the Guid, TypeIdentifier makes this copy equivalent to the same interface in other
/// assemblies.
/// </summary>
[TypeIdentifier]
[ComImport]
[Guid("00063002-0000-0000-C000-000000000046")]
public interface _NameSpace
{
	[DispId(8451)]
	Folders Folders
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8451)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(8459)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	MAPIFolder GetDefaultFolder([In] OlDefaultFolders FolderType);

	/// <summary>
	/// EntryIDStore is marshalled as a VARIANT and may be omitted.
	/// </summary>
	[DispId(8456)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	MAPIFolder GetFolderFromID([In][MarshalAs(UnmanagedType.BStr)] string EntryIDFolder, [MarshalAs(UnmanagedType.Struct)][Optional][In] object EntryIDStore);
}
