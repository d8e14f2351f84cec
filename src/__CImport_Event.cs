/*
 * Exposes the __CImport callbacks as .NET events. The two delegates mirror its method signatures,
 * and ComEventInterface names __CImport_EventProvider as the class that implements this
 * interface's events.
 */
namespace NorneTix
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __CImport_ImportStatusEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string msgOperation, [In, Out] ref short percComplete, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void __CImport_ImportErrorEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string msgOperation, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string msgError, [In, Out] ref VBA.VbMsgBoxResult usrAction);

    /// <summary>
    /// ComVisible(false) keeps these .NET-side types out of the COM type library.
    /// </summary>
    [ComEventInterface(typeof(__CImport), typeof(__CImport_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __CImport_Event
    {
        event __CImport_ImportStatusEventHandler ImportStatus;
        event __CImport_ImportErrorEventHandler ImportError;
    }
}
