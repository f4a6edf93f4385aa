/*
 * Checks by reflection the interop assemblies of AR_Logic, CalraBex and AR_Core. Each coclass
 * interface must be joined to a class that implements it, and each event interface to a provider
 * that implements it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace DRAVIREL.Tests
{
    public class InteropTests
    {
        [Fact]
        public void EachCoclassInterfaceIsJoinedToItsClassAndEachEventInterfaceToItsProvider()
        {
            // This gathers every type of the assemblies holding the three named interfaces. If two
            // of them shared one assembly, its types would be listed twice and the counts below
            // would double.
            Type[] types = new[] { typeof(AR_Logic.Logic), typeof(CalraBex.Service_Work), typeof(AR_Core.Core_Work) }
                .SelectMany(t => t.Assembly.GetTypes()).ToArray();
            Type[] coclasses = types.Where(t => t.GetCustomAttribute<CoClassAttribute>() != null).ToArray();
            Type[] events = types.Where(t => t.GetCustomAttribute<ComEventInterfaceAttribute>() != null).ToArray();
            // The eight are Logic and FenveRex, Service_Config, Service_Info and Service_Work, and
            // Core_Work, Core_Config and Core_Info. Each assembly adds one event interface, which
            // makes three.
            Assert.Equal(8, coclasses.Length);
            Assert.Equal(3, events.Length);
            foreach (Type coclass in coclasses)
                Assert.True(coclass.IsAssignableFrom(coclass.GetCustomAttribute<CoClassAttribute>().CoClass), coclass.Name);
            foreach (Type source in events)
                Assert.True(source.IsAssignableFrom(source.GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider), source.Name);
        }
    }
}
