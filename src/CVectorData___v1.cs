/*
 * Declares a managed view of a COM interface so .NET code can drive a native object holding a
 * value range, a classification, time steps, parameters, locations and raw data arrays. The
 * runtime supplies the implementation through a COM wrapper, so every member forwards to the
 * native object and none has managed code. Strings cross as BSTRs, object arguments as VARIANTs
 * and arrays as SAFEARRAYs. The in/out arguments may come back changed.
 */
namespace NorneTix
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// The GUID must match the interface ID the native object answers to, or casting a COM object to
  /// this interface fails. With no InterfaceType attribute the interface is treated as dual, so
  /// calls bind by slot order. Reordering, inserting or removing members here misroutes calls.
  /// </summary>
  [Guid("84794F1F-C0D8-43D4-934F-8C740E2EA83D")]
  [ComImport()]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public interface CVectorData___v1
  {
    
    /// <summary>
    /// Marshaled as an interface pointer in both directions, so the setter hands over a COM object
    /// of the named library's type rather than a copy of its values.
    /// </summary>
    [DispId(1745027117)]
    DraberioMapLibrary3.CDataProperties Properties
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }
    
    [DispId(1745027116)]
    int MaxIndex
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    [DispId(1745027115)]
    double MaxValue
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    [DispId(1745027114)]
    double MinValue
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    /// <summary>
    /// Takes no arguments and returns nothing, so its effect can only be observed through the other
    /// members.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809393)]
    void Reclassify();
    
    [DispId(1745027112)]
    mplDataType DataType
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    /// <summary>
    /// Read-only, as are Valid and File below; the returned BSTR is converted to a managed string.
    /// </summary>
    [DispId(1745027111)]
    string Description
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    
    [DispId(1745027110)]
    bool Valid
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
    }
    
    [DispId(1745027109)]
    string File
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    
    [DispId(1745027108)]
    bool Visible
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    /// <summary>
    /// All three arguments are by reference and in/out, so the native side may replace them. The
    /// caller must read the variables back after the call. The first two travel as VARIANTs and the
    /// last as a SAFEARRAY.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809394)]
    void GetDataSeries([In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object Data, [In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object IDsMapped, [In(), Out()] ref Array DataClassified);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809395)]
    void SetDataClassified([In(), Out()] ref Array DataClassified);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809396)]
    void ClearDataClassified();
    
    /// <summary>
    /// ApplyFunction is passed as a VARIANT, so any object the COM side accepts can be supplied.
    /// The bool result is the native success flag.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809397)]
    bool SetDataSeriesByFunction([In()] int iSeries1, [In()] int iSeries2, [In()] [MarshalAs(UnmanagedType.Struct)] object ApplyFunction);
    
    /// <summary>
    /// LegendFile is marked optional in the type library, as in the other Open methods. Each
    /// returns the native success flag rather than throwing on a false result.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809398)]
    bool OpenDataByName([In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string LegendFile);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809399)]
    bool OpenDataByID([In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string LegendFile);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809400)]
    bool OpenDataByIDValue([In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string LegendFile);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809402)]
    bool OpenDataByIndex([In()] int MaxIndex, [In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string LegendFile);
    
    /// <summary>
    /// The five inputs all go by reference as VARIANTs and are in/out. Arrays placed in them may be
    /// swapped for other values when the call returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809403)]
    bool OpenDataByValue(
                [In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object VcID, 
                [In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object VcData, 
                [In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object vLimits, 
                [In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object vLabels, 
                [In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object vColors);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809404)]
    bool OpenDataByFile([In()] [MarshalAs(UnmanagedType.BStr)] string DataFile, [In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string LegendFile);
    
    /// <summary>
    /// The optional flags are by-reference bools, so C# callers that pass them need assignable
    /// variables. The callee may write back to them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809406)]
    void ResetClassification([In()] [Out()] [Optional()] ref bool MinMax, [In()] [Out()] [Optional()] ref bool Method, [In()] [Out()] [Optional()] ref bool Format);
    
    [DispId(1745027107)]
    int TimeStepsCount
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    [DispId(1745027106)]
    int ParameterCount
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    [DispId(1745027105)]
    int LocationsCount
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    /// <summary>
    /// C# sees this as this[int], but IndexerName makes the property appear as TimeSteps to other
    /// languages and to late binding through the DispId.
    /// </summary>
    [IndexerName("TimeSteps")]
    [DispId(1745027104)]
    string this[[In()] int Index]
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    
    /// <summary>
    /// C# allows only one indexer per type, so this indexed property is exposed as explicit
    /// accessor methods. The getter and setter share one DispId because they are the two halves of
    /// a single dispatch property.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [SpecialName()]
    [DispId(1745027103)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_parameters([In()] int Index);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [SpecialName()]
    [DispId(1745027103)]
    void set_parameters([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string p1);
    
    /// <summary>
    /// Same pattern as the parameters accessors: both halves carry the same DispId, and p1 is the
    /// value written at Index.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [SpecialName()]
    [DispId(1745027102)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_Locations([In()] int Index);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [SpecialName()]
    [DispId(1745027102)]
    void set_Locations([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string p1);
    
    [DispId(1745027101)]
    int CurTimeStep
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    [DispId(1745027100)]
    int CurParameter
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In()]
      set;
    }
    
    /// <summary>
    /// Both arrays are passed by reference as SAFEARRAYs and are in/out. Use the variables after
    /// the call rather than the arrays originally passed in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809440)]
    bool SetDataIndexed([In(), Out()] ref Array VcID, [In(), Out()] ref Array VcData);
    
    /// <summary>
    /// Returns a SAFEARRAY marshaled as a System.Array, so the element type is only known at run
    /// time and callers must cast elements themselves.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809441)]
    Array GetIndex();
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809442)]
    bool SetIndex([In(), Out()] ref Array VcID);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809443)]
    bool SetData([In(), Out()] ref Array VcData);
    
    /// <summary>
    /// QueryField and QueryData are in/out SAFEARRAYs filled for the location and time step given.
    /// The bool result reports native success.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809476)]
    bool GetDataQuery([In()] int iLocation, [In()] int iTimeStep, [In(), Out()] ref Array QueryField, [In(), Out()] ref Array QueryData);
  }
}
