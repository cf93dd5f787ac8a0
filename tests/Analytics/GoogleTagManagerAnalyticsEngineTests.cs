/*
 * Checks that GoogleTagManagerAnalyticsEngine writes into the Tag Manager data layer, which the
 * tests reach through TagManager.GetInstance on the application context. One test goes through
 * IMAnalytics with the engine registered only for that call, and the other calls the engine
 * directly. Both tests read the same shared DataLayer afterwards, so each asserts only on keys its
 * own calls set last.
 */
using System.Collections.Generic;
using Android.App;
using Android.Gms.Tagmanager;
using SelreBex.GoogleTagManagerXamarin;
using SelreBex.IMAnalyticsXamarin;
using Xunit;

namespace Tests.Analytics
{
    public class GoogleTagManagerAnalyticsEngineTests
    {
        static DataLayer DataLayer => TagManager.GetInstance(Application.Context).DataLayer;

        [Fact]
        public void AnEventTrackedThroughIMAnalyticsReachesTheDataLayer()
        {
            var engine = new GoogleTagManagerAnalyticsEngine("GTM-XXXXXXX");
            IMAnalytics.RegisterEngine(engine);
            try
            {
                IMAnalytics.TrackEvent("uaevent", new Dictionary<string, string> { { "eventCategory", "share" }, { "eventAction", "save" } }, engine);
            }
            finally
            {
                // Unregistering in finally keeps the engine out of IMAnalytics for later tests,
                // even if tracking throws.
                IMAnalytics.UnRegisterEngine(engine);
            }

            Assert.Equal("uaevent", DataLayer.Get("event").ToString());
            Assert.Equal("share", DataLayer.Get("eventCategory").ToString());
            Assert.Equal("save", DataLayer.Get("eventAction").ToString());
        }

        [Fact]
        public void ANamelessCallOnlyUpdatesTheDataLayerAndEcommerceArrivesNested()
        {
            var engine = new GoogleTagManagerAnalyticsEngine("GTM-XXXXXXX");
            engine.PushEcommerce("ecommerce-event", new Dictionary<string, Java.Lang.Object>
            {
                { "ecommerce", (Java.Lang.Object)DataLayer.MapOf("detail", (Java.Lang.Object)DataLayer.ListOf("sku-1")) },
            });
            // After this call with a null name, "event" still reads ecommerce-event, which shows
            // the call sets screenName without pushing a new event.
            engine.TrackEvent(null, new Dictionary<string, string> { { "screenName", "home" } });

            Assert.Equal("ecommerce-event", DataLayer.Get("event").ToString());
            Assert.Equal("home", DataLayer.Get("screenName").ToString());
            var detail = (IList<Java.Lang.Object>)((IDictionary<string, Java.Lang.Object>)DataLayer.Get("ecommerce"))["detail"];
            Assert.Equal("sku-1", detail[0].ToString());
        }
    }
}
