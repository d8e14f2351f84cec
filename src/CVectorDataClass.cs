/*
 * Binds a creatable COM class that raises no events. Every property accessor and method is extern
 * with InternalCall, so the runtime forwards each call to the COM object, which picks the member
 * by DispId. Property DispIds run from 1745027100 to 1745027117 and method DispIds from 1610809393
 * upward, and a property's getter and setter share its number. Strings cross as BSTRs and object
 * arguments as VARIANTs. Parameters marked In only send a value, while the many In, Out ref
 * arguments, arrays among them, can come back changed after the call.
 */
#pragma warning disable 1591

namespace NorneTix
{
	/// TypeLibrary Exported From Project: NorneTix, Version: 1.6.0
	// No file gives the GUID of the coclass CVectorData; this one was generated for it.
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.GuidAttribute("B2C69D45-E8BE-45AD-9272-58EEB5193464")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class CVectorDataClass : _CVectorData, CVectorData
	{
		/// <summary>
		/// Properties carries a COM interface pointer in both directions.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027117)]
		public virtual extern DraberioMapLibrary3.CDataProperties Properties
		{
			// The getter returns the pointer marshaled as an interface, not as IDispatch or
			// IUnknown.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027117)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			
			// These param attributes apply to the setter's implicit value parameter: sent In only,
			// marshaled as an interface.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027117)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// MaxIndex, MaxValue and MinValue are read-write scalar dispatch properties; each setter
		/// sends its value In without copying anything back.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027116)]
		public virtual extern int MaxIndex
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027116)]
			get;
			
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027116)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// MaxValue and MinValue are doubles, passed as 8-byte values over COM.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027115)]
		public virtual extern double MaxValue
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027115)]
			get;
			
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027115)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(1745027114)]
		public virtual extern double MinValue
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027114)]
			get;
			
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027114)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Reclassify sends no arguments and gets no result; only the call itself crosses to the
		/// COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809393)]
		public virtual extern void Reclassify();
		
		/// <summary>
		/// DataType is typed as the mplDataType enum, so the value crosses as that enum's
		/// underlying integer type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027112)]
		public virtual extern NorneTix.mplDataType DataType
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027112)]
			get;
			
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027112)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// Description is read-only and comes back as a BSTR, converted to a managed string on
		/// return.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027111)]
		public virtual extern string Description
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027111)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Valid has only a getter, so callers can read it but not set it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027110)]
		public virtual extern bool Valid
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027110)]
			get;
		}
		
		/// <summary>
		/// File is read-only and returned as a BSTR, like Description.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027109)]
		public virtual extern string File
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027109)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Visible is the only read-write bool among these properties.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027108)]
		public virtual extern bool Visible
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027108)]
			get;
			
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027108)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// GetDataSeries returns nothing and fills its arguments instead. Data and IDsMapped are
		/// by-ref VARIANTs and DataClassified a by-ref array, and the callee may replace any of
		/// them, so the caller reads the new values after the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809394)]
		public virtual extern void GetDataSeries([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object IDsMapped, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array DataClassified);
		
		/// <summary>
		/// SetDataClassified takes the array by ref, so even this call can hand a changed array
		/// back to the caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809395)]
		public virtual extern void SetDataClassified([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array DataClassified);
		
		/// <summary>
		/// ClearDataClassified passes nothing either way.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809396)]
		public virtual extern void ClearDataClassified();
		
		/// <summary>
		/// iSeries1 and iSeries2 are ints and ApplyFunction is sent In only as a VARIANT; the bool
		/// result is all that comes back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809397)]
		public virtual extern bool SetDataSeriesByFunction([System.Runtime.InteropServices.In()] int iSeries1, [System.Runtime.InteropServices.In()] int iSeries2, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ApplyFunction);
		
		/// <summary>
		/// OpenDataByName takes only an optional LegendFile BSTR, and with Optional a C# caller may
		/// leave it out.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809398)]
		public virtual extern bool OpenDataByName([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LegendFile);
		
		/// <summary>
		/// OpenDataByID has the same signature as OpenDataByName; only the name and DispId differ.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809399)]
		public virtual extern bool OpenDataByID([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LegendFile);
		
		/// <summary>
		/// OpenDataByIDValue shares that signature as well, so the DispId is what tells the three
		/// apart on the COM side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809400)]
		public virtual extern bool OpenDataByIDValue([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LegendFile);
		
		/// <summary>
		/// The MaxIndex argument is a plain int sent In, separate from the MaxIndex property of the
		/// same name.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809402)]
		public virtual extern bool OpenDataByIndex([System.Runtime.InteropServices.In()] int MaxIndex, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LegendFile);
		
		/// <summary>
		/// All five arguments are by-ref VARIANTs, so every one can be sent and replaced in the
		/// same call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809403)]
		public virtual extern bool OpenDataByValue([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object VcID, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object VcData, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vLimits, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vLabels, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vColors);
		
		/// <summary>
		/// DataFile must be given and LegendFile may be omitted; both are sent In as BSTRs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809404)]
		public virtual extern bool OpenDataByFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DataFile, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LegendFile);
		
		/// <summary>
		/// The three optional by-ref bools, MinMax, Method and Format, may each be changed by the
		/// callee and read back after the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809406)]
		public virtual extern void ResetClassification([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional()] ref bool MinMax, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional()] ref bool Method, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional()] ref bool Format);
		
		/// <summary>
		/// TimeStepsCount, ParameterCount and LocationsCount are read-write ints whose setters send
		/// the value In only.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027107)]
		public virtual extern int TimeStepsCount
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027107)]
			get;
			
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027107)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(1745027106)]
		public virtual extern int ParameterCount
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027106)]
			get;
			
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027106)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(1745027105)]
		public virtual extern int LocationsCount
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027105)]
			get;
			
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027105)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// IndexerName makes this C# indexer appear as TimeSteps instead of the default Item. C#
		/// code writes obj[i] while the dispatch property is TimeSteps under DispId 1745027104.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("TimeSteps")]
		[System.Runtime.InteropServices.DispIdAttribute(1745027104)]
		public virtual extern string this[[System.Runtime.InteropServices.In()] int Index]
		{
			// The getter returns the entry as a BSTR, which callers receive as a managed string.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027104)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			
			// The setter's value is marshaled In as a BSTR.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027104)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// parameters and Locations have the same int-to-string signature as TimeSteps, and a C#
		/// class can hold only one indexer per signature. So these two are written as SpecialName
		/// get_ and set_ methods, each pair sharing one DispId.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialNameAttribute()]
		[System.Runtime.InteropServices.DispIdAttribute(1745027103)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_parameters([System.Runtime.InteropServices.In()] int Index);
		
		/// <summary>
		/// The index comes first and the new string p1 second, both sent In.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialNameAttribute()]
		[System.Runtime.InteropServices.DispIdAttribute(1745027103)]
		public virtual extern void set_parameters([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
		/// <summary>
		/// get_Locations and set_Locations follow the same pattern under DispId 1745027102.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialNameAttribute()]
		[System.Runtime.InteropServices.DispIdAttribute(1745027102)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Locations([System.Runtime.InteropServices.In()] int Index);
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialNameAttribute()]
		[System.Runtime.InteropServices.DispIdAttribute(1745027102)]
		public virtual extern void set_Locations([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
		/// <summary>
		/// CurTimeStep and CurParameter are read-write ints with no managed body, so any bounds on
		/// the values are up to the COM object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027101)]
		public virtual extern int CurTimeStep
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027101)]
			get;
			
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027101)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(1745027100)]
		public virtual extern int CurParameter
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027100)]
			get;
			
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(1745027100)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
		
		/// <summary>
		/// SetDataIndexed sends VcID and VcData together by ref. SetIndex and SetData below send
		/// each array alone, and GetIndex returns the index array as its result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809440)]
		public virtual extern bool SetDataIndexed([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array VcID, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array VcData);
		
		/// <summary>
		/// GetIndex takes no arguments and returns a System.Array.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809441)]
		public virtual extern System.Array GetIndex();
		
		/// <summary>
		/// SetIndex takes VcID by ref, so the callee can replace the array the caller holds.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809442)]
		public virtual extern bool SetIndex([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array VcID);
		
		/// <summary>
		/// SetData does the same for VcData alone.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809443)]
		public virtual extern bool SetData([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array VcData);
		
		/// <summary>
		/// GetDataQuery picks a location and a time step by int and exchanges QueryField and
		/// QueryData as by-ref arrays; the bool is its only return value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610809476)]
		public virtual extern bool GetDataQuery([System.Runtime.InteropServices.In()] int iLocation, [System.Runtime.InteropServices.In()] int iTimeStep, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array QueryField, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array QueryData);
	}
}
