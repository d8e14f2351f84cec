/*
 * Binds managed code to a COM selection object that hands back points, a data value, data history
 * and query results through by-reference arguments. ComImport and the Guid make creating
 * CSelectionClass start the registered COM class, and each extern method, having no managed body,
 * forwards its call to that object; warning 1591 for missing XML comments is switched off here.
 */
#pragma warning disable 1591

namespace NorneTix
{
	/// TypeLibrary Exported From Project: NorneTix, Version: 1.6.0
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.GuidAttribute("1D43CB84-EF64-46CE-9107-0072CBEC4119")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class CSelectionClass : _CSelection, CSelection
	{
		/// <summary>
		/// All three arguments travel both ways, so the COM side can overwrite the section count
		/// and replace either array in the caller's variables. Pnts is marshaled as a SAFEARRAY of
		/// TPointDouble records, while Sections carries no element type in the signature.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809353)]
		public virtual extern bool GetPoints([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int NrOfSections, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array Sections, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(DraberioMapLibrary3.TPointDouble))] ref System.Array Pnts);
		
		/// <summary>
		/// DataValue is a VARIANT passed by reference, so its runtime type after the call depends
		/// on what the COM side stores; leaving out iSeries makes C# pass -1.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809354)]
		public virtual extern bool GetDataValue([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DataValue, [System.Runtime.InteropServices.In()] int iSeries = -1);
		
		/// <summary>
		/// Same calling shape as GetDataValue, with the result written into HistoryData instead.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809355)]
		public virtual extern bool GetDataHistory([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object HistoryData, [System.Runtime.InteropServices.In()] int iSeries = -1);
		
		/// <summary>
		/// Both arrays are in/out with no element type fixed here, so what comes back must be
		/// checked before casting.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809356)]
		public virtual extern bool GetDataQuery([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array QueryField, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array QueryData);
	}
}
