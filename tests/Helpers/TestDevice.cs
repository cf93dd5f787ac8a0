using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.Helpers
{
    /// <summary>
    /// Gives the test run its own stand-in device storage before any app code reads it.
    /// </summary>
    static class TestDevice
    {
        public static string Root { get; private set; }

        [ModuleInitializer]
        internal static void Init()
        {
            Root = Path.Combine(Path.GetTempPath(), "standin-tests-" + Guid.NewGuid().ToString("N"));
            AndroidStandIn.Device.DataRoot = Root;
            AndroidStandIn.Device.AssetsDir = Path.Combine(Root, "assets");
            Directory.CreateDirectory(AndroidStandIn.Device.AssetsDir);
        }
    }
}
