/*
 * Declares the COM interface for a projection object together with the class that creates it. The
 * interface holds two BSTR settings, each exposed as a get/set pair of methods sharing one DispId,
 * and two calls that take a point count and rewrite arrays passed by reference. CProjectionClass
 * repeats every member as an extern method, so a call on the class reaches the COM object created
 * from its Guid. FCanCreate marks that class creatable, while FHidden keeps the underscore
 * interface out of type-library browsers.
 */
#pragma warning disable 1591

namespace NorneTix
{
	/// TypeLibrary Exported From Project: NorneTix, Version: 1.6.0
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.GuidAttribute("116A8F0F-743F-4EEB-AFE0-4A17D44A4242")]
	public interface _CProjection
	{
		/// <summary>
		/// Writes the input setting; the BSTR is passed by reference, so the COM side may write a
		/// changed string back into the caller's argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialNameAttribute()]
		[System.Runtime.InteropServices.DispIdAttribute(1745027073)]
		void set_InputProjection([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
		
		/// <summary>
		/// Shares DispId 1745027073 with set_InputProjection, which pairs the two into one COM
		/// property; with no C# property declaration joining them, callers invoke both as plain
		/// methods.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialNameAttribute()]
		[System.Runtime.InteropServices.DispIdAttribute(1745027073)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string get_InputProjection();
		
		/// <summary>
		/// Output counterpart of set_InputProjection under its own DispId, 1745027072, with the
		/// same by-reference BSTR handling.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialNameAttribute()]
		[System.Runtime.InteropServices.DispIdAttribute(1745027072)]
		void set_OutputProjection([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
		
		/// <summary>
		/// Reads back the output setting through the DispId it shares with set_OutputProjection.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialNameAttribute()]
		[System.Runtime.InteropServices.DispIdAttribute(1745027072)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string get_OutputProjection();
		
		/// <summary>
		/// nPoints is passed by value apart from the array, and the signature does not tie it to
		/// the array's length. Points is an in/out SAFEARRAY of TPointDouble records, so results
		/// come back in the caller's variable, which may then refer to a different array. The bool
		/// result is separate from COM failures, which arrive as exceptions.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809346)]
		bool Reproject([System.Runtime.InteropServices.In()] int nPoints, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(DraberioMapLibrary3.TPointDouble))] ref System.Array Points);
		
		/// <summary>
		/// Takes x and y as two separate by-reference arrays instead of one array of point records,
		/// with no element type fixed in the signature; either may be replaced on return.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809347)]
		bool ReprojectXY([System.Runtime.InteropServices.In()] int nPoints, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array x, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array y);
	}

	/// TypeLibrary Exported From Project: NorneTix, Version: 1.6.0
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.GuidAttribute("E1A568A8-130C-4563-87AD-F5B1E007C2EA")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class CProjectionClass : _CProjection, CProjection
	{
		/// <summary>
		/// Class-side copy of the interface setter: no managed body, so the call is forwarded to
		/// the COM object under the same DispId.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialNameAttribute()]
		[System.Runtime.InteropServices.DispIdAttribute(1745027073)]
		public virtual extern void set_InputProjection([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
		
		/// <summary>
		/// Forwards to the COM getter, and the returned BSTR becomes a managed string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialNameAttribute()]
		[System.Runtime.InteropServices.DispIdAttribute(1745027073)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_InputProjection();
		
		/// <summary>
		/// Same forwarding as set_InputProjection, under DispId 1745027072.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialNameAttribute()]
		[System.Runtime.InteropServices.DispIdAttribute(1745027072)]
		public virtual extern void set_OutputProjection([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialNameAttribute()]
		[System.Runtime.InteropServices.DispIdAttribute(1745027072)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_OutputProjection();
		
		/// <summary>
		/// Keeps the interface's marshaling unchanged, TPointDouble SAFEARRAY included, so calls
		/// through the class and through the interface reach the COM object the same way.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809346)]
		public virtual extern bool Reproject([System.Runtime.InteropServices.In()] int nPoints, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(DraberioMapLibrary3.TPointDouble))] ref System.Array Points);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809347)]
		public virtual extern bool ReprojectXY([System.Runtime.InteropServices.In()] int nPoints, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array x, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array y);
	}
}
