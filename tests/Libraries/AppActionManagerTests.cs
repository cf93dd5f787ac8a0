/*
 * Tests AppActionManager: fetching the startup action from a loopback server, turning the reply
 * into a model or null, and limiting how often an action may run. Fetch sets the AppActionBaseUrl
 * preference to the server before the request, waits up to 15 seconds for the callback and checks
 * the path asked for.
 */
using System.Threading;
using SelreBex.IMWebServicesAppActionXamarin;
using SelreBex.MiscUtilsXamarin;
using Tests.Helpers;
using Xunit;

namespace Tests.Libraries
{
    public class AppActionManagerTests
    {
        static AppActionModel Fetch(string json)
        {
            using (var server = new LoopbackServer(c => LoopbackServer.Reply(c, json)))
            {
                PreferencesUtils.SetStringPreference("AppActionBaseUrl", server.BaseUrl + "api/action/v1/");
                AppActionModel result = null;
                var done = new ManualResetEventSlim();
                new AppActionManager("MUG").GetStartupAppAction(model => { result = model; done.Set(); });
                Assert.True(done.Wait(15000));
                // The plugin name "MUG" appears lower-cased in the path, followed by location,
                // locale and platform.
                Assert.Equal("/api/action/v1/mug?location=startup&locale=en-US&platform=android", server.Requests[0]);
                return result;
            }
        }

        [Fact]
        public void TheStartupActionIsFetchedForThePluginAndLocale()
        {
            var model = Fetch("{\"_id\":\"welcome\",\"text\":\"Hello\",\"allowCancel\":true,\"okAction\":\"https://example.org\",\"maxDisplay\":2,\"verb\":\"message\"}");
            Assert.Equal("welcome", model.identifier);
            Assert.Equal("Hello", model.text);
            Assert.True(model.allowCancel);
            Assert.Equal(2, model.maxDisplay);
            Assert.Equal(AppActionVerb.Message, model.verb);
        }

        [Fact]
        public void AnUnreadableActionReportsNull()
        {
            // An unknown verb, a JSON null and an empty body each give null.
            Assert.Null(Fetch("{\"_id\":\"x\",\"verb\":\"dance\"}"));
            Assert.Null(Fetch("null"));
            Assert.Null(Fetch(""));
        }

        [Fact]
        public void AnActionRunsUpToItsMaximumDisplayCount()
        {
            var manager = new AppActionManager("MUG");
            var limited = new AppActionModel { identifier = "limited", verb = AppActionVerb.Message, maxDisplay = 2 };
            // Each call counts as a display: with maxDisplay 2, the first two calls return true
            // and the third false.
            Assert.True(manager.ShouldRunAppAction(limited));
            Assert.True(manager.ShouldRunAppAction(limited));
            Assert.False(manager.ShouldRunAppAction(limited));

            // A maxDisplay of 0 sets no limit, so all five calls return true.
            var unlimited = new AppActionModel { identifier = "unlimited", verb = AppActionVerb.Message, maxDisplay = 0 };
            for (int i = 0; i < 5; i++)
                Assert.True(manager.ShouldRunAppAction(unlimited));

            // An Unknown verb, a missing identifier and a null model are each refused.
            Assert.False(manager.ShouldRunAppAction(new AppActionModel { identifier = "unknown", verb = AppActionVerb.Unknown }));
            Assert.False(manager.ShouldRunAppAction(new AppActionModel { verb = AppActionVerb.Message }));
            Assert.False(manager.ShouldRunAppAction(null));
        }
    }
}
