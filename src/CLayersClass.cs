/*
 * Declares a runtime-callable wrapper for a COM class identified by its GUID, and holds no managed
 * logic. Every member is extern with InternalCall/Runtime, so the CLR forwards each call through
 * interop to the COM object and marshals arguments and results as the attributes say. The class
 * joins several COM interfaces, so some members appear twice: once public and once as an explicit
 * interface implementation. Which one runs depends on the static type of the reference the caller
 * holds. Properties are exposed as SpecialName get_/set_ methods rather than C# properties, and
 * events are wired through the COM source interface.
 */
namespace NorneTix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with Guid makes `new CLayersClass()` create the COM object from this CLSID.
    /// ClassInterfaceType.None keeps the runtime from generating a class interface. The
    /// ComSourceInterfaces string is a null-separated list of source interface names ending in a
    /// double null, which is why the trailing "\0\0" must stay.
    /// </summary>
    [Guid("0CD55109-3E7C-4D9D-8CBD-A4918341336A"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("NorneTix.__CLayers\0\0"), ComImport]
    public class CLayersClass : _CLayers, CLayers, __CLayers_Event, DraberioMapLibrary3._ILayerLegend, DraberioMapLibrary3._ILayers, DraberioMapLibrary3._ILayer
    {
        /// <summary>
        /// Adding or removing a handler on these events goes through the COM connection point for
        /// the __CLayers source interface, so handlers run only when the COM object raises the
        /// event.
        /// </summary>
        public virtual extern event __CLayers_AddedEventHandler Added;
        public virtual extern event __CLayers_BeforeRemoveEventHandler BeforeRemove;
        public virtual extern event __CLayers_RemovedEventHandler Removed;
        public virtual extern event __CLayers_FileNotFoundEventHandler FileNotFound;
        public virtual extern event __CLayers_ReOrderedEventHandler ReOrdered;
        /// <summary>
        /// The DispId must match the dispatch identifier the COM server uses for this member, or
        /// late-bound callers reach the wrong member. This applies to every DispId in the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030015)]
        public virtual extern bool MoveTo([In] int FromIndex, [In] int ToIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030016)]
        public virtual extern bool MoveDown([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030017)]
        public virtual extern bool MoveUp([In] int Index);
        /// <summary>
        /// File is passed as a BSTR and the layer comes back as an interface pointer. sKey is an
        /// optional in/out BSTR, so the COM side may write a value back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern 
            DraberioMapLibrary3.ILayer Add([In, MarshalAs(UnmanagedType.BStr)] string File, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sKey);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so any key type
        /// can be sent. Because Remove(int) also exists, a call with a plain int picks that
        /// overload, for example Remove(3). To reach this one with a number, pass it typed as
        /// object, for example Remove((object)3).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001c)]
        public virtual extern bool Remove([In, MarshalAs(UnmanagedType.Struct)] object vKey);
        /// <summary>
        /// The device context goes across as a 32-bit int, and Width and Height are in/out.
        /// Initialise both before the call, because the COM side receives their current values and
        /// may overwrite them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetLegendExtent([In] int hDC, [In, Out] ref int Width, [In, Out] ref int Height, [In] int Options);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int DrawLegend([In] int hDC, [In] int X, [In] int Y, [In] int XOffSet, [In] int yOffset, [In] float Spacing, [In] int Options);
        /// <summary>
        /// Count is reachable only through a reference typed as DraberioMapLibrary3._ILayers, for
        /// example ((_ILayers)layers).Count.
        /// </summary>
        extern int DraberioMapLibrary3._ILayers.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The get_Item/set_Item pair forms an indexed property at the COM level, but C# callers
        /// invoke get_Item(i) directly. The result is an IDispatch object that must be cast to the
        /// expected interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Item([In] int Index, [In, MarshalAs(UnmanagedType.IDispatch)] object p1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_File();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_File([In, MarshalAs(UnmanagedType.BStr)] string p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Name([In, MarshalAs(UnmanagedType.BStr)] string p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ItemName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_ItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string p1);
        /// <summary>
        /// This has the same signature as the public Add, but runs only when Add is called through
        /// a DraberioMapLibrary3._ILayers reference. It has no DispId attribute, so it binds by
        /// vtable position rather than by a declared dispatch id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern DraberioMapLibrary3.ILayer DraberioMapLibrary3._ILayers.Add([In, MarshalAs(UnmanagedType.BStr)] string File, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sKey);
        /// <summary>
        /// This overload takes a plain index and is chosen over Remove(object) whenever the
        /// argument is statically an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Remove([In] int Index);
        /// <summary>
        /// MoveUp, MoveDown and MoveTo each appear both as public DispId-tagged methods and as
        /// these explicit _ILayers versions. A caller holding the class type gets the public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool DraberioMapLibrary3._ILayers.MoveUp([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool DraberioMapLibrary3._ILayers.MoveDown([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool DraberioMapLibrary3._ILayers.MoveTo([In] int FromIndex, [In] int ToIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_Visible();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Visible([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_InLegend();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_InLegend([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_Selectable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Selectable([In] bool p0);
        /// <summary>
        /// Transparency crosses as a double. No range is checked on this side, so whatever the COM
        /// object accepts or rejects applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern double get_Transparency();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Transparency([In] double p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Key();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Key([In, MarshalAs(UnmanagedType.BStr)] string p0);
        /// <summary>
        /// Name and File also exist as public get_/set_ methods, but these explicit _ILayer
        /// properties are used only through a DraberioMapLibrary3._ILayer reference.
        /// </summary>
        extern string DraberioMapLibrary3._ILayer.Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string DraberioMapLibrary3._ILayer.File { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DraberioMapLibrary3._IExtent get_FullExtent();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_FullExtent([In, MarshalAs(UnmanagedType.Interface)] DraberioMapLibrary3._IExtent p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_LayerType();
        /// <summary>
        /// This parameterless get_Item is an overload separate from get_Item(int), and it also
        /// returns an IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Item();
        /// <summary>
        /// The rectangle is passed by reference as in/out, so the COM side reads the caller's
        /// struct and may change it. Check ZoomExtent after the call, not just the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool InView([In, Out] ref DraberioMapLibrary3.TRectDouble ZoomExtent);
        /// <summary>
        /// Dev is passed by reference in and out, so any change the COM side makes to the device
        /// struct is visible to the caller afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Draw([In, Out] ref DraberioMapLibrary3.TDevice Dev, [In] bool Printing, [In] bool Thematic);
        /// <summary>
        /// Store, Restore, RemoveStore and SaveDefaults take no arguments and report only a bool
        /// from the COM side. Nothing in this class enforces an order between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Restore();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool RemoveStore();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SaveDefaults();
        /// <summary>
        /// ZoomRange, FullExtent and Symbol move interface pointers across the boundary, so the
        /// objects passed to their setters must implement the named DraberioMapLibrary3 interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DraberioMapLibrary3._IZoomRange get_ZoomRange();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_ZoomRange([In, MarshalAs(UnmanagedType.Interface)] DraberioMapLibrary3._IZoomRange p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DraberioMapLibrary3._ISymbol get_Symbol();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Symbol([In, MarshalAs(UnmanagedType.Interface)] DraberioMapLibrary3._ISymbol p0);
    }
}
