/*
 * Declares the managed view of a COM map object. Every member is InternalCall on a [ComImport]
 * interface, so none has a managed body, and each call goes through the runtime's COM interop to
 * the native object whose interface ID is the Guid below. Callers reach the selection, data set,
 * legend and layer collections as interface pointers through explicit get_/set_ methods. They read
 * and write display settings through properties and call loading, saving, drawing, printing and
 * selection methods, many of whose ref arguments are marshalled both ways. Strings cross as BSTRs
 * and object arguments as VARIANTs. No InterfaceType attribute is given, so the interface is
 * treated as dual, and the declaration order of members and accessors fixes the vtable slots that
 * must line up with the native type library.
 */
namespace NorneTix {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    /// <summary>
    /// Casting a COM object to this interface performs a QueryInterface for the Guid's IID. FHidden
    /// only hides the interface in type-library browsers, and DefaultMember sends late-bound
    /// default-value access to Valid, which carries DispId 0.
    /// </summary>
    [ComImport]
    [DefaultMember("Valid")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("4960A192-0A27-47AA-9B13-2982969B8062")]
    public interface CMap___v1  {
        /// <summary>
        /// Only a getter is declared, so the zoom factor can be read but not assigned through this
        /// interface. Where both accessors exist below, they share one DispId, as COM property
        /// pairs do.
        /// </summary>
        [DispId(0x68030020)]
        double ZoomFactor {
            [DispId(0x68030020)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A collection property whose setter takes a ref argument cannot be written as a C#
        /// property. The accessor pair is therefore exposed as two SpecialName methods sharing one
        /// DispId, and get_ must stay before set_ because each takes its own vtable slot.
        /// </summary>
        [DispId(0x6803001F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSelections get_Selections();
        
        /// <summary>
        /// The argument is marshalled in and out by reference, so after the call the caller's
        /// variable holds whatever interface pointer the native side leaves in it, which may differ
        /// from the one passed.
        /// </summary>
        [DispId(0x6803001F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_Selections([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref CSelections p0);
        
        [DispId(0x6803001E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        CDataSets get_DataSets();
        
        [DispId(0x6803001E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_DataSets([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref CDataSets p0);
        
        /// <summary>
        /// Caption crosses as a BSTR in both directions, and assigning null passes a null BSTR
        /// rather than an empty one.
        /// </summary>
        [DispId(0x6803001D)]
        string Caption {
            [DispId(0x6803001D)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x6803001D)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x6803001C)]
        int BackStyle {
            [DispId(0x6803001C)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x6803001C)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(0x6803001B)]
        int BorderStyle {
            [DispId(0x6803001B)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x6803001B)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(0x6803001A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        CLegends get_Legends();
        
        [DispId(0x6803001A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_Legends([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref CLegends p0);
        
        [DispId(0x68030019)]
        bool NeedsRedraw {
            [DispId(0x68030019)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Version, Window, Font and the two extent properties return interfaces from the
        /// DraberioMapLibrary3 namespace rather than NorneTix, so this interface depends on those
        /// types being available alongside it.
        /// </summary>
        [DispId(0x68030018)]
        DraberioMapLibrary3.CVersion Version {
            [DispId(0x68030018)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(0x68030017)]
        double UnitMeter {
            [DispId(0x68030017)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030017)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(0x68030016)]
        string Filename {
            [DispId(0x68030016)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x68030016)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Returns an int where SaveMap returns a bool. The meaning of the returned values comes
        /// from the native implementation, not from this declaration.
        /// </summary>
        [DispId(0x6003002B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int LoadMap([In()] [MarshalAs(UnmanagedType.BStr)] string newFilename);
        
        [DispId(0x68030015)]
        CDisplay Display {
            [DispId(0x68030015)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(0x68030015)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(0x68030014)]
        int BackColor {
            [DispId(0x68030014)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030014)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(0x68030013)]
        bool Changed {
            [DispId(0x68030013)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x68030012)]
        DraberioMapLibrary3.CWindow Window {
            [DispId(0x68030012)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(0x68030011)]
        bool DataThematic {
            [DispId(0x68030011)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030011)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The bool result is marshalled from a VARIANT_BOOL, the default for bool in COM interop
        /// signatures, so any nonzero native value reads as true.
        /// </summary>
        [DispId(0x6003002C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SaveMap([In()] [MarshalAs(UnmanagedType.BStr)] string Filename);
        
        [DispId(0x68030010)]
        bool Visible {
            [DispId(0x68030010)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030010)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// DispId 0 is the standard DISPID_VALUE. This matches the DefaultMember attribute, so
        /// late-bound callers that read the object's default value get Valid.
        /// </summary>
        [DispId(0)]
        bool Valid {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0x6803000F)]
        string Tag {
            [DispId(0x6803000F)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x6803000F)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x6803000E)]
        DraberioMapLibrary3.CFont Font {
            [DispId(0x6803000E)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(0x6803000E)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// All eight extent and viewport values are in/out. Callers pass starting values and should
        /// read the variables back after the call, since the native side may overwrite them. hDC is
        /// passed as a plain int device-context handle.
        /// </summary>
        [DispId(0x6003002D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool PrintMap(
            [In()] int hDC, 
            [In()] [Out()] ref double xMin, 
            [In()] [Out()] ref double yMin, 
            [In()] [Out()] ref double xMax, 
            [In()] [Out()] ref double yMax, 
            [In()] [Out()] ref double vpLeft, 
            [In()] [Out()] ref double vpTop, 
            [In()] [Out()] ref double vpWidth, 
            [In()] [Out()] ref double vpHeight);
        
        /// <summary>
        /// Omitted arguments become StartLayer = 1, from DefaultParameterValue, and EndLayer = 0,
        /// the default for an int marked [Optional] with no value, so DrawMap() sends (1, 0). C#
        /// lets callers drop the ref keyword or the argument itself here only because this is a COM
        /// interface.
        /// </summary>
        [DispId(0x6003002E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DrawMap(
            [Optional] [DefaultParameterValue(1)] [In()] [Out()] ref int StartLayer, 
            [Optional] [In()] [Out()] ref int EndLayer);
        
        [DispId(0x6803000D)]
        DraberioMapLibrary3.CExtent ZoomExtent {
            [DispId(0x6803000D)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(0x6803000D)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(0x6803000C)]
        DraberioMapLibrary3.CExtent FullExtent {
            [DispId(0x6803000C)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(0x6803000C)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(0x6803000B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        CLayers get_Layers();
        
        [DispId(0x6803000B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_Layers([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref CLayers p0);
        
        [DispId(0x60030030)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rebox();
        
        [DispId(0x60030031)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearSelection();
        
        /// <summary>
        /// Returns a CSelection interface pointer. ID crosses as a BSTR, and the two bool flags are
        /// marshalled as VARIANT_BOOL.
        /// </summary>
        [DispId(0x60030032)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSelection SelectByID(
            [In()] [MarshalAs(UnmanagedType.BStr)] string ID, 
            [In()] int LayerIndex, 
            [In()] bool AddToCollection, 
            [In()] bool DrawInvertSelect);
        
        /// <summary>
        /// LayerIndex is the only in/out argument, so it can carry a layer index back to the caller
        /// as well as send one in. The coordinates, Shift and the bool flags are input only.
        /// </summary>
        [DispId(0x60030033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSelection SelectByPoint(
            [In()] double x, 
            [In()] double y, 
            [In()] bool ByID, 
            [In()] int Shift, 
            [In()] [Out()] ref int LayerIndex, 
            [In()] bool AddToCollection, 
            [In()] bool DrawInvertSelect);
        
        /// <summary>
        /// Takes the same point and in/out LayerIndex as SelectByPoint, but returns an int instead
        /// of a CSelection and has no Shift or selection-mode flags.
        /// </summary>
        [DispId(0x60030034)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SelectByPointExt(
            [In()] double x, 
            [In()] double y, 
            [In()] [Out()] ref int LayerIndex);
        
        [DispId(0x60030035)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SelectionInvert();
        
        /// <summary>
        /// Each object argument is marshalled as a VARIANT (UnmanagedType.Struct), so a managed
        /// array passed here reaches the native side as a SAFEARRAY inside a VARIANT. All six
        /// arguments are by ref, so the native side can replace any of them, and LayerFile alone is
        /// a BSTR.
        /// </summary>
        [DispId(0x60030036)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int LoadDataByValue(
            [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string LayerFile, 
            [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object VcID, 
            [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object VcData, 
            [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object vLimits, 
            [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object vLabels, 
            [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object vColors);
        
        /// <summary>
        /// Takes the layer as a VARIANT instead of LoadDataByValue's BSTR, adds a seventh NullData
        /// VARIANT, and returns bool instead of int. Otherwise the argument order mirrors
        /// LoadDataByValue.
        /// </summary>
        [DispId(0x60030037)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadDataByValueExt(
            [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Layer, 
            [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object VectorID, 
            [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object VectorData, 
            [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object RangeLimits, 
            [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object RangeLabels, 
            [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object RangeColors, 
            [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object NullData);
        
        /// <summary>
        /// DataFile is input only, while LayerFile is optional and in/out. Omitting LayerFile sends
        /// an empty string, per DefaultParameterValue, and the native side may write a different
        /// string back.
        /// </summary>
        [DispId(0x60030038)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int LoadData(
            [In()] [MarshalAs(UnmanagedType.BStr)] string DataFile, 
            [Optional] [DefaultParameterValue("")] [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string LayerFile);
        
        [DispId(0x6803000A)]
        bool UseSimilarProjection {
            [DispId(0x6803000A)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x6803000A)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(0x68030009)]
        int XORColor {
            [DispId(0x68030009)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030009)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(0x68030008)]
        int XORWeight {
            [DispId(0x68030008)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030008)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(0x68030000)]
        bool IgnoreDataThematic {
            [DispId(0x68030000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Only x and y are pure inputs. The five index arguments and Value are in/out, so the
        /// native side can write results into them, and the bool return is the only other output.
        /// </summary>
        [DispId(0x6003004A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetCellInfo(
            [In()] double x, 
            [In()] double y, 
            [In()] [Out()] ref int LayerIndex, 
            [In()] [Out()] ref int TileIndex, 
            [In()] [Out()] ref int VectorIndex, 
            [In()] [Out()] ref int col, 
            [In()] [Out()] ref int row, 
            [In()] [Out()] ref double Value);
        
        /// <summary>
        /// Cls defaults to true, so Redraw() passes true. It uses a C# default value rather than
        /// the DefaultParameterValue attribute seen on DrawMap, with the same effect for callers.
        /// </summary>
        [DispId(0x6003005E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Redraw([In()] bool Cls = true);
        
        [DispId(0x68030053)]
        bool WrapDateline {
            [DispId(0x68030053)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030053)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(0x68030052)]
        bool UseEnhancedGDI {
            [DispId(0x68030052)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x68030052)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Unlike DrawMap, every argument is required and by ref, including the CDisplay pointer.
        /// After the call the native side may have swapped the display object or changed the layer
        /// range, flags or BlitDC value held in the caller's variables.
        /// </summary>
        [DispId(0x60030071)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DrawMapLayers(
            [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref CDisplay Display, 
            [In()] [Out()] ref int StartLayer, 
            [In()] [Out()] ref int EndLayer, 
            [In()] [Out()] ref bool Printing, 
            [In()] [Out()] ref bool KeepOverlaps, 
            [In()] [Out()] ref int BlitDC);
    }
}
