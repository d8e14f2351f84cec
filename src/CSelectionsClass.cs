/*
 * Wraps a COM collection of selections with add, remove and clear calls and keeps no managed state
 * of its own. Creating the class starts the registered COM object named by its Guid, and each
 * extern call goes straight to it.
 */
#pragma warning disable 1591

namespace NorneTix
{
	/// TypeLibrary Exported From Project: NorneTix, Version: 1.6.0
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.GuidAttribute("87843B8F-5A83-42EE-BC1A-305430F0ACC4")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class CSelectionsClass : _CSelections, CSelections
	{
		/// <summary>
		/// NewSelection is an interface pointer and sKey an optional BSTR, both passed by
		/// reference, so the COM side can write a different value back into either of the caller's
		/// arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809346)]
		public virtual extern void Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref NorneTix.CSelection NewSelection, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sKey);
		
		/// <summary>
		/// vntIndexKey is a by-reference VARIANT, so one parameter can carry whichever value type
		/// the COM side chooses to handle.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809347)]
		public virtual extern void Remove([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vntIndexKey);
		
		/// <summary>
		/// Takes no arguments and returns nothing; a failing COM call surfaces only as a
		/// COMException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809350)]
		public virtual extern void Clear();
	}
}
