/*
 * Reflects over CProjection's assembly to check that each CoClassAttribute interface points at an
 * implementing ComImport class, and that each ComSourceInterfacesAttribute name resolves to an
 * interface there.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using NorneTix;
using Xunit;

public class InteropJoinTests
{
    [Fact]
    public void CoClassesAndSourceInterfacesAreJoined()
    {
        var types = typeof(CProjection).Assembly.GetTypes();
        // Only attributes declared directly on a type count; the Contains check keeps this list
        // from passing while empty.
        var coclassInterfaces = types.Where(t => t.IsInterface && t.IsDefined(typeof(CoClassAttribute), false)).ToList();
        Assert.Contains(typeof(CImport), coclassInterfaces);
        foreach (var coclassInterface in coclassInterfaces)
        {
            var coclass = ((CoClassAttribute)coclassInterface.GetCustomAttributes(typeof(CoClassAttribute), false)[0]).CoClass;
            Assert.True(coclass.IsClass && coclass.IsImport, coclass + " is not a [ComImport] class");
            Assert.True(coclassInterface.IsAssignableFrom(coclass), coclass + " does not implement " + coclassInterface);
        }
        foreach (var eventSource in types.Where(t => t.IsDefined(typeof(ComSourceInterfacesAttribute), false)))
        {
            var names = ((ComSourceInterfacesAttribute)eventSource.GetCustomAttributes(typeof(ComSourceInterfacesAttribute), false)[0]).Value;
            // The value packs names separated by null characters; dropping empty entries skips
            // trailing separators.
            foreach (var name in names.Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Lookup covers this assembly only, so a name defined elsewhere yields null and
                // fails.
                var source = typeof(CProjection).Assembly.GetType(name);
                Assert.True(source != null && source.IsInterface, eventSource + " names missing source interface " + name);
            }
        }
    }
}
