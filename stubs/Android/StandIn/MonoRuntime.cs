// The stand-in of the Mono runtime the app ran on: not an Android API. Mono carries the OEM and
// Windows code pages, so they are registered as soon as the platform assembly loads.
using System.Runtime.CompilerServices;
using System.Text;

namespace AndroidStandIn
{
    static class MonoRuntime
    {
        [ModuleInitializer]
        internal static void Init() => Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
    }
}
