/*
 * Checks the event providers by building them as the runtime does for a COM event interface, over
 * a ConnectionPointSource made for the matching source interface. Events are fired by calling the
 * advised sinks directly, so each test sees both the advise traffic and what handlers write back
 * through ref parameters. The cases cover answers through ref arguments, failures in construction
 * and in add, removal of unknown and paired handlers, and Dispose.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using NorneTix;
using NorneTix.Stubs;
using Xunit;

public class EventProviderTests
{
    // Does what the runtime does when a handler is added to a COM object's event interface.
    private static TEvent Provider<TEvent>(object comObject)
    {
        // Reads the provider type from ComEventInterface and creates it with the COM object as its
        // only constructor argument, so constructor errors come wrapped in
        // TargetInvocationException.
        var attribute = (ComEventInterfaceAttribute)typeof(TEvent).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        return (TEvent)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { comObject }, null);
    }

    private static ConnectionPointSource SourceFor<TEvent>()
    {
        var attribute = (ComEventInterfaceAttribute)typeof(TEvent).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        // The container knows only this source interface's GUID, so FindConnectionPoint succeeds
        // for the matching provider.
        return new ConnectionPointSource(attribute.SourceInterface.GUID);
    }

    [Fact]
    public void MapDrawBeginHandlerCancelsTheDraw()
    {
        var source = SourceFor<__CMap_Event>();
        var map = Provider<__CMap_Event>(source);
        int seenDc = 0;
        map.MapDrawBegin += (int hDC, ref bool Cancel, ref bool Printing) => { seenDc = hDC; Cancel = true; };
        bool cancel = false, printing = false;
        ((__CMap)Assert.Single(source.Sinks)).MapDrawBegin(42, ref cancel, ref printing);
        Assert.Equal(42, seenDc);
        // The handler set Cancel, and the ref parameter carried it back into the caller's
        // variable.
        Assert.True(cancel);
    }

    [Fact]
    public void ImportErrorHandlerAnswersWithUserAction()
    {
        var source = SourceFor<__CImport_Event>();
        var import = Provider<__CImport_Event>(source);
        string seenError = null;
        import.ImportError += (ref string msgOperation, ref string msgError, ref VBA.VbMsgBoxResult usrAction) => { seenError = msgError; usrAction = VBA.VbMsgBoxResult.vbRetry; };
        string operation = "read", error = "bad record";
        var action = VBA.VbMsgBoxResult.vbOK;
        ((__CImport)Assert.Single(source.Sinks)).ImportError(ref operation, ref error, ref action);
        Assert.Equal("bad record", seenError);
        Assert.Equal(VBA.VbMsgBoxResult.vbRetry, action);
    }

    [Fact]
    public void LayersFileNotFoundHandlerGivesNewFilename()
    {
        var source = SourceFor<__CLayers_Event>();
        var layers = Provider<__CLayers_Event>(source);
        layers.FileNotFound += (string Filename, ref string newFilename) => newFilename = Filename + ".bak";
        string newName = null;
        ((__CLayers)Assert.Single(source.Sinks)).FileNotFound("roads.lay", ref newName);
        Assert.Equal("roads.lay.bak", newName);
    }

    [Fact]
    public void ProviderNeedsAConnectionPointContainer()
    {
        // Activator wraps the InvalidCastException that the constructor's cast throws for a plain
        // object.
        var error = Assert.Throws<TargetInvocationException>(() => Provider<__CMap_Event>(new object()));
        Assert.IsType<InvalidCastException>(error.InnerException);
    }

    [Fact]
    public void AddFailsWhenTheContainerLacksTheConnectionPoint()
    {
        // Made for the __CMap GUID, so the import provider's FindConnectionPoint throws and the
        // failed add must leave no sink behind.
        var source = new ConnectionPointSource(typeof(__CMap).GUID);
        var import = Provider<__CImport_Event>(source);
        Assert.Throws<COMException>(() => import.ImportStatus += (ref string msgOperation, ref short percComplete, ref bool Cancel) => { });
        Assert.Empty(source.Sinks);
    }

    [Fact]
    public void RemovingAHandlerNeverAddedChangesNothing()
    {
        var source = SourceFor<__CImport_Event>();
        var import = Provider<__CImport_Event>(source);
        // Removing before any add returns at once, since no helper list exists yet. Removing it
        // after an add matches no sink and leaves the real handler connected.
        __CImport_ImportStatusEventHandler neverAdded = (ref string msgOperation, ref short percComplete, ref bool Cancel) => { };
        import.ImportStatus -= neverAdded;
        int calls = 0;
        import.ImportStatus += (ref string msgOperation, ref short percComplete, ref bool Cancel) => calls++;
        import.ImportStatus -= neverAdded;
        string operation = "read";
        short percent = 50;
        bool cancel = false;
        ((__CImport)Assert.Single(source.Sinks)).ImportStatus(ref operation, ref percent, ref cancel);
        Assert.Equal(1, calls);
    }

    [Fact]
    public void TwoHandlersOfOneEventAreRemovedOneAtATime()
    {
        var source = SourceFor<__CLayers_Event>();
        var layers = Provider<__CLayers_Event>(source);
        var calls = new List<string>();
        __CLayers_AddedEventHandler first = (File, Key) => calls.Add("first " + Key);
        __CLayers_AddedEventHandler second = (File, Key) => calls.Add("second " + Key);
        // The ReOrdered sink keeps the list from emptying, so removing both Added handlers never
        // releases the point. ReOrdered, first and second get cookies 1, 2 and 3.
        layers.ReOrdered += () => { };
        layers.Added += first;
        layers.Added += second;
        layers.Added -= first;
        // Only second's sink and the ReOrdered sink remain; the latter ignores Added because its
        // Added field is null.
        foreach (__CLayers sink in source.Sinks) sink.Added("roads.lay", "a");
        layers.Added -= second;
        foreach (__CLayers sink in source.Sinks) sink.Added("roads.lay", "b");
        // The call with key b reached no handler, since both Added sinks were unadvised.
        Assert.Equal(new[] { "second a" }, calls);
        // The ReOrdered sink is the one left.
        Assert.Single(source.Sinks);
    }

    [Fact]
    public void DisposeUnadvisesEveryHandler()
    {
        var source = SourceFor<__CImport_Event>();
        var import = Provider<__CImport_Event>(source);
        import.ImportStatus += (ref string msgOperation, ref short percComplete, ref bool Cancel) => { };
        import.ImportError += (ref string msgOperation, ref string msgError, ref VBA.VbMsgBoxResult usrAction) => { };
        ((IDisposable)import).Dispose();
        Assert.Empty(source.Sinks);

        // The same check for the map and layers providers, each with its own source.
        var mapSource = SourceFor<__CMap_Event>();
        var map = Provider<__CMap_Event>(mapSource);
        map.MapDrawBegin += (int hDC, ref bool Cancel, ref bool Printing) => { };
        map.LayerAdded += () => { };
        ((IDisposable)map).Dispose();
        Assert.Empty(mapSource.Sinks);

        var layersSource = SourceFor<__CLayers_Event>();
        var layers = Provider<__CLayers_Event>(layersSource);
        layers.ReOrdered += () => { };
        ((IDisposable)layers).Dispose();
        Assert.Empty(layersSource.Sinks);
    }
}
