/*
 * Gives .NET code events for the __CLayers source interface. There is one delegate type per source
 * method, with the same parameters and marshalling, and an event interface whose ComEventInterface
 * attribute pairs __CLayers with __CLayers_EventProvider as the class that does add and remove.
 */
namespace NorneTix
{
    using System.Runtime.InteropServices;
    using DraberioMapLibrary3;

    [ComVisible(false)]
    public delegate void __CLayers_ReOrderedEventHandler();

    [ComVisible(false)]
    public delegate void __CLayers_AddedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string File, [In, MarshalAs(UnmanagedType.BStr)] string Key);

    [ComVisible(false)]
    public delegate void __CLayers_BeforeRemoveEventHandler([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In, MarshalAs(UnmanagedType.BStr)] string File, [In, MarshalAs(UnmanagedType.BStr)] string Key);

    [ComVisible(false)]
    public delegate void __CLayers_RemovedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string File, [In, MarshalAs(UnmanagedType.BStr)] string Key);

    [ComVisible(false)]
    public delegate void __CLayers_FileNotFoundEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string newFilename);

    /// <summary>
    /// The tests' Provider helper reads this attribute to build the provider, giving the COM object
    /// to its constructor.
    /// </summary>
    [ComEventInterface(typeof(__CLayers), typeof(__CLayers_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __CLayers_Event
    {
        event __CLayers_AddedEventHandler Added;
        event __CLayers_BeforeRemoveEventHandler BeforeRemove;
        event __CLayers_RemovedEventHandler Removed;
        event __CLayers_FileNotFoundEventHandler FileNotFound;
        event __CLayers_ReOrderedEventHandler ReOrdered;
    }
}
