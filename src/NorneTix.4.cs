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

    [ComVisible(false)]
    public delegate void __CImport_ImportStatusEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string msgOperation, [In, Out] ref short percComplete, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CImport_ImportErrorEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string msgOperation, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string msgError, [In, Out] ref VBA.VbMsgBoxResult usrAction);

    [ComEventInterface(typeof(__CImport), typeof(__CImport_EventProvider)), ComVisible(false), TypeLibType((short) 16)]
    public interface __CImport_Event
    {
        event __CImport_ImportStatusEventHandler ImportStatus;
        event __CImport_ImportErrorEventHandler ImportError;
    }

    // No file gives the GUID of __CLayers; this one was generated for it.
    [ComImport, TypeLibType((short) 0x1090), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("AFFCBC49-5453-4677-969D-900235CCFEF8")]
    public interface __CLayers
    {
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Added([In, MarshalAs(UnmanagedType.BStr)] string File, [In, MarshalAs(UnmanagedType.BStr)] string Key);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void BeforeRemove([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In, MarshalAs(UnmanagedType.BStr)] string File, [In, MarshalAs(UnmanagedType.BStr)] string Key);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Removed([In, MarshalAs(UnmanagedType.BStr)] string File, [In, MarshalAs(UnmanagedType.BStr)] string Key);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void FileNotFound([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string newFilename);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void ReOrdered();
    }

    [ComVisible(false)]
    public delegate void __CLayers_AddedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string File, [In, MarshalAs(UnmanagedType.BStr)] string Key);

    [ComVisible(false)]
    public delegate void __CLayers_BeforeRemoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In, MarshalAs(UnmanagedType.BStr)] string File, [In, MarshalAs(UnmanagedType.BStr)] string Key);

    [ComVisible(false)]
    public delegate void __CLayers_RemovedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string File, [In, MarshalAs(UnmanagedType.BStr)] string Key);

    [ComVisible(false)]
    public delegate void __CLayers_FileNotFoundEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string newFilename);

    [ComEventInterface(typeof(__CLayers), typeof(__CLayers_EventProvider)), ComVisible(false), TypeLibType((short) 16)]
    public interface __CLayers_Event
    {
        event __CLayers_AddedEventHandler Added;
        event __CLayers_BeforeRemoveEventHandler BeforeRemove;
        event __CLayers_RemovedEventHandler Removed;
        event __CLayers_FileNotFoundEventHandler FileNotFound;
        event __CLayers_ReOrderedEventHandler ReOrdered;
    }
}
