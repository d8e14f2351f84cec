/*
 * Declares an IDispatch-only source interface with two callbacks. ImportStatus passes an operation
 * message, a short percentage and a Cancel flag. ImportError passes an operation, an error message
 * and a VbMsgBoxResult. Every argument goes by reference.
 */
namespace NorneTix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("966D95B1-9A26-45DB-9454-234B32734818")]
    public interface __CImport
    {
        /// <summary>
        /// Because this is a pure dispinterface, calls arrive by DispId 1 and 2, so those numbers,
        /// not the member order, must match the source.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void ImportStatus([In, Out, MarshalAs(UnmanagedType.BStr)] ref string msgOperation, [In, Out] ref short percComplete, [In, Out] ref bool Cancel);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void ImportError([In, Out, MarshalAs(UnmanagedType.BStr)] ref string msgOperation, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string msgError, [In, Out] ref VBA.VbMsgBoxResult usrAction);
    }
}
