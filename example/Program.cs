// Joins the three event interfaces to the connection-point stand-in the way the runtime does
// (attribute -> provider -> sink helper -> handler), fires events and prints what comes back.
// Usage: mono Example.exe [layer file]
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using NorneTix;
using NorneTix.Stubs;

static class Program
{
    /// <summary>
    /// Reads the ComEventInterfaceAttribute on TEvent and makes a new ConnectionPointSource keyed
    /// by the source interface's GUID. It then builds the attribute's EventProvider with that
    /// source as its only constructor argument; NonPublic is in the binding flags so a non-public
    /// constructor is found too. The provider is returned typed as TEvent, and the new source goes
    /// out through the out parameter.
    /// </summary>
    static TEvent Join<TEvent>(out ConnectionPointSource source)
    {
        // Indexing [0] throws IndexOutOfRangeException when TEvent carries no
        // ComEventInterfaceAttribute.
        var attribute = (ComEventInterfaceAttribute)typeof(TEvent).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        source = new ConnectionPointSource(attribute.SourceInterface.GUID);
        Console.WriteLine("{0}: provider {1} over source {2}", typeof(TEvent).Name, attribute.EventProvider.Name, attribute.SourceInterface.Name);
        return (TEvent)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { source }, null);
    }

    static void Main(string[] args)
    {
        // Without an argument the name is roads.lay; it is only built into strings handed to the
        // handlers.
        string layerFile = args.Length > 0 ? args[0] : "roads.lay";
        ConnectionPointSource source;

        var map = Join<__CMap_Event>(out source);
        // Kept in a variable so this exact delegate can be unsubscribed after round 1, while the
        // inline canceller below stays attached.
        __CMap_MapDrawBeginEventHandler watcher = (int hDC, ref bool Cancel, ref bool Printing) => Console.WriteLine("  watcher: MapDrawBegin hDC={0}", hDC);
        map.MapDrawBegin += watcher;
        map.MapDrawBegin += (int hDC, ref bool Cancel, ref bool Printing) => { Console.WriteLine("  canceller: MapDrawBegin hDC={0}, cancels", hDC); Cancel = true; };
        for (int round = 1; round <= 2; round++)
        {
            // Reset every round and passed by ref to each sink in turn, so a value set during one
            // sink's call is what the next sink receives.
            bool cancel = false, printing = false;
            foreach (__CMap sink in source.Sinks) sink.MapDrawBegin(100 + round, ref cancel, ref printing);
            Console.WriteLine("  round {0}: Cancel={1}", round, cancel);
            // Round 1 fires with hDC 101 while both handlers are subscribed; round 2 fires with
            // hDC 102 after watcher is gone.
            map.MapDrawBegin -= watcher;
        }

        var import = Join<__CImport_Event>(out source);
        __CImport_ImportStatusEventHandler status = (ref string msgOperation, ref short percComplete, ref bool Cancel) => Console.WriteLine("  status: {0} {1}%", msgOperation, percComplete);
        import.ImportStatus += status;
        import.ImportError += (ref string msgOperation, ref string msgError, ref VBA.VbMsgBoxResult usrAction) => { Console.WriteLine("  error handler: {0}: {1}, answers vbIgnore", msgOperation, msgError); usrAction = VBA.VbMsgBoxResult.vbIgnore; };
        for (int round = 1; round <= 2; round++)
        {
            string operation = "import " + layerFile, error = "record " + round + " unreadable";
            // Round 1 reports 50 and round 2 reports 100; the cast is needed because 50 * round is
            // an int.
            short percent = (short)(50 * round);
            bool cancel = false;
            var action = VBA.VbMsgBoxResult.vbOK;
            foreach (__CImport sink in source.Sinks)
            {
                sink.ImportStatus(ref operation, ref percent, ref cancel);
                sink.ImportError(ref operation, ref error, ref action);
            }
            Console.WriteLine("  round {0}: usrAction={1}", round, action);
            import.ImportStatus -= status;
        }

        var layers = Join<__CLayers_Event>(out source);
        __CLayers_AddedEventHandler logger = (File, Key) => Console.WriteLine("  logger: Added {0} as {1}", File, Key);
        layers.Added += logger;
        layers.Added += (File, Key) => Console.WriteLine("  legend: Added {0}", File);
        layers.FileNotFound += (string Filename, ref string newFilename) => { newFilename = "backup/" + Filename; Console.WriteLine("  finder: {0} -> {1}", Filename, newFilename); };
        for (int round = 1; round <= 2; round++)
        {
            // Starts null each round, and the finder sets it to backup/ plus layerFile, e.g.
            // backup/roads.lay. FileNotFound always gets the unchanged layerFile, so more sinks
            // give the same value rather than stacking the prefix.
            string newFilename = null;
            foreach (__CLayers sink in source.Sinks)
            {
                sink.Added(layerFile, "key" + round);
                sink.FileNotFound(layerFile, ref newFilename);
            }
            Console.WriteLine("  round {0}: newFilename={1}", round, newFilename);
            layers.Added -= logger;
        }
    }
}
