namespace NorneTix
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using DraberioMapLibrary3;

    [ComImport, Guid("41E8899F-25DD-4C8E-B195-86483E69414A"), TypeLibType((short) 0x10d0)]
    public interface _CSelections
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref CSelection NewSelection, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        void Remove([In, Out, MarshalAs(UnmanagedType.Struct)] ref object vntIndexKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        void Clear();
    }

    [ComImport, TypeLibType((short) 0x10d0), Guid("932036D1-4F8E-498F-B173-DC279F58DA9C")]
    public interface _CVectorData
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030031)]
        void Reclassify();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030032)]
        void GetDataSeries([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object IDsMapped, [In, Out] ref Array DataClassified);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030033)]
        void SetDataClassified([In, Out] ref Array DataClassified);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030034)]
        void ClearDataClassified();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030035)]
        bool SetDataSeriesByFunction([In] int iSeries1, [In] int iSeries2, [In, MarshalAs(UnmanagedType.Struct)] object ApplyFunction);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030036)]
        bool OpenDataByName([In, Optional, MarshalAs(UnmanagedType.BStr)] string LegendFile);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030037)]
        bool OpenDataByID([In, Optional, MarshalAs(UnmanagedType.BStr)] string LegendFile);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030038)]
        bool OpenDataByIDValue([In, Optional, MarshalAs(UnmanagedType.BStr)] string LegendFile);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809402)]
        bool OpenDataByIndex([In] int MaxIndex, [In, Optional, MarshalAs(UnmanagedType.BStr)] string LegendFile);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003003b)]
        bool OpenDataByValue([In, Out, MarshalAs(UnmanagedType.Struct)] ref object VcID, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object VcData, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object vLimits, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object vLabels, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object vColors);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003003c)]
        bool OpenDataByFile([In, MarshalAs(UnmanagedType.BStr)] string DataFile, [In, Optional, MarshalAs(UnmanagedType.BStr)] string LegendFile);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003003e)]
        void ResetClassification([In, Out, Optional] ref bool MinMax, [In, Out, Optional] ref bool Method, [In, Out, Optional] ref bool Format);
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001f), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_parameters([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001f), SpecialName]
        void set_parameters([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string p1);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001e), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Locations([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001e), SpecialName]
        void set_Locations([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string p1);
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030060)]
        bool SetDataIndexed([In, Out] ref Array VcID, [In, Out] ref Array VcData);
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030061)]
        Array GetIndex();
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030062)]
        bool SetIndex([In, Out] ref Array VcID);
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030063)]
        bool SetData([In, Out] ref Array VcData);
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030084)]
        bool GetDataQuery([In] int iLocation, [In] int iTimeStep, [In, Out] ref Array QueryField, [In, Out] ref Array QueryData);
    }

    [ComImport, TypeLibType((short) 0x10d0), Guid("A05DB18B-0713-43DD-8216-E299CE67BD55")]
    public interface _CVectorLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803004b), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        CVectorData get_Data();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803004b), SpecialName]
        void set_Data([In, Out, MarshalAs(UnmanagedType.Interface)] ref CVectorData p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030050)]
        bool LoadHeader();
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030051)]
        bool SaveDefaults();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030052)]
        bool GetVectorExtent([In] int NrSelected, [In, Out] ref Array Selection, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(TRectDouble))] ref Array Extent);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030053)]
        bool GetVectorPoints([In] int VectorIndex, [In] int VectorType, [In, Out] ref TRectDouble VectorExtent, [In, Out] ref int NrOfSections, [In, Out] ref Array Sections, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(TPointDouble))] ref Array Pnts);
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030054)]
        bool GetVectorNames([In, Out] ref Array VecNames);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030055)]
        bool GetVectorIDs([In, Out] ref Array VecIDs);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803003b), SpecialName]
        TRectDouble get_TilesFullExtent([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300ab)]
        bool GetVectorPointsEx([In] int VectorIndex, [In] int VectorType, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string VectorName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string VectorID, [In, Out] ref TRectDouble VectorExtent, [In, Out] ref int NrOfSections, [In, Out] ref Array Sections, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(TPointDouble))] ref Array Pnts);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300e6)]
        bool GetVectorCoordinates([In] int VectorIndex, [In, Out] ref int VectorType, [In, Out] ref TRectDouble VectorExtent, [In, Out] ref int NrOfSections, [In, Out] ref Array Sections, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(TPointDouble))] ref Array Pnts);
    }

    [ComImport, TypeLibType((short) 0x1090), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("966D95B1-9A26-45DB-9454-234B32734818")]
    public interface __CImport
    {
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void ImportStatus([In, Out, MarshalAs(UnmanagedType.BStr)] ref string msgOperation, [In, Out] ref short percComplete, [In, Out] ref bool Cancel);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void ImportError([In, Out, MarshalAs(UnmanagedType.BStr)] ref string msgOperation, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string msgError, [In, Out] ref VBA.VbMsgBoxResult usrAction);
    }

    [ComVisible(false)]
    public delegate void __CLayers_ReOrderedEventHandler();
}
