/*
 * Sends analytics events with a shared set of site fields added. Push and PushEcommerce both
 * resolve a tracking id in three steps: the current country content's googleAnalytics value, else
 * the CountryToUaId entry for ApplicationManager.Instance.CountryCode, else an empty string. They
 * then add the brand, the lowercase device locale language and country, and a fixed site type.
 * Push hands the string map to IMAnalytics.TrackEvent. PushEcommerce converts the map to Java
 * objects and adds a nested product list before calling the engine directly. The engine is static
 * state set through SetGoogleTagManagerAnalyticsEngine, which PushEcommerce needs to have run
 * first.
 */
using Android.Gms.Tagmanager;
using SelreBex.GoogleTagManagerXamarin;
using SelreBex.IMAnalyticsXamarin;
using System.Collections.Generic;

namespace SelreBex.MakeupGeniusShared
{
    public static class GtmEventBase
    {
        /// <summary>
        /// Fallback tracking ids keyed by country code, used only when the content manager supplies
        /// no id. Lookup uses the default case-sensitive comparer, so "fr" finds nothing and yields
        /// an empty id. "UK" and "GB" both resolve to the same id.
        /// </summary>
        private static readonly Dictionary<string, string> CountryToUaId = new Dictionary<string, string> {
            { "AR", "UA-XXXXXXXX-1" },
            { "AU", "UA-XXXXXXXX-2" },
            { "AT", "UA-XXXXXXXX-3" },
            { "BH", "UA-XXXXXXXX-4" },
            { "BE", "UA-XXXXXXXX-5" },
            { "BW", "UA-XXXXXXXX-6" },
            { "BG", "UA-XXXXXXXX-7" },
            { "CA", "UA-XXXXXXXX-8" },
            { "CL", "UA-XXXXXXXX-9" },
            { "CN", "UA-XXXXXXXX-10" },
            { "HR", "UA-XXXXXXXX-11" },
            { "DK", "UA-XXXXXXXX-12" },
            { "EG", "UA-XXXXXXXX-13" },
            { "AE", "UA-XXXXXXXX-14" },
            { "EE", "UA-XXXXXXXX-15" },
            { "FI", "UA-XXXXXXXX-16" },
            { "FR", "UA-XXXXXXXX-17" },
            { "DE", "UA-XXXXXXXX-18" },
            { "GR", "UA-XXXXXXXX-19" },
            { "HK", "UA-XXXXXXXX-20" },
            { "HU", "UA-XXXXXXXX-21" },
            { "IN", "UA-XXXXXXXX-68" },
            { "IQ", "UA-XXXXXXXX-22" },
            { "IR", "UA-XXXXXXXX-23" },
            { "IE", "UA-XXXXXXXX-24" },
            { "IL", "UA-XXXXXXXX-25" },
            { "IT", "UA-XXXXXXXX-26" },
            { "JP", "UA-XXXXXXXX-27" },
            { "JO", "UA-XXXXXXXX-28" },
            { "KW", "UA-XXXXXXXX-29" },
            { "LV", "UA-XXXXXXXX-30" },
            { "LB", "UA-XXXXXXXX-31" },
            { "LT", "UA-XXXXXXXX-32" },
            { "MY", "UA-XXXXXXXX-33" },
            { "MX", "UA-XXXXXXXX-34" },
            { "NA", "UA-XXXXXXXX-35" },
            { "NL", "UA-XXXXXXXX-36" },
            { "NZ", "UA-XXXXXXXX-37" },
            { "NO", "UA-XXXXXXXX-38" },
            { "OM", "UA-XXXXXXXX-39" },
            { "PK", "UA-XXXXXXXX-40" },
            { "PS", "UA-XXXXXXXX-41" },
            { "PH", "UA-XXXXXXXX-42" },
            { "PL", "UA-XXXXXXXX-43" },
            { "PT", "UA-XXXXXXXX-44" },
            { "QA", "UA-XXXXXXXX-45" },
            { "RO", "UA-XXXXXXXX-46" },
            { "RU", "UA-XXXXXXXX-47" },
            { "SA", "UA-XXXXXXXX-48" },
            { "RS", "UA-XXXXXXXX-49" },
            { "SK", "UA-XXXXXXXX-50" },
            { "SI", "UA-XXXXXXXX-51" },
            { "ZA", "UA-XXXXXXXX-52" },
            { "KR", "UA-XXXXXXXX-53" },
            { "ES", "UA-XXXXXXXX-54" },
            { "SE", "UA-XXXXXXXX-55" },
            { "CH", "UA-XXXXXXXX-56" },
            { "SY", "UA-XXXXXXXX-57" },
            { "CZ", "UA-XXXXXXXX-58" },
            { "TH", "UA-XXXXXXXX-59" },
            { "TR", "UA-XXXXXXXX-60" },
            { "UK", "UA-XXXXXXXX-61" },
            { "GB", "UA-XXXXXXXX-61" },
            { "UA", "UA-XXXXXXXX-62" },
            { "US", "UA-XXXXXXXX-63" },
            { "VN", "UA-XXXXXXXX-64" },
            { "ZW", "UA-XXXXXXXX-65" },
        };

        /// <summary>
        /// Shared by every call. PushEcommerce dereferences it directly, so calling PushEcommerce
        /// before SetGoogleTagManagerAnalyticsEngine throws NullReferenceException.
        /// </summary>
        private static GoogleTagManagerAnalyticsEngine _Engine;

        public static void SetGoogleTagManagerAnalyticsEngine(GoogleTagManagerAnalyticsEngine engine)
        {
            _Engine = engine;
        }

        public static void Push(Dictionary<string, string> parameters, string eventName = "uaevent")
        {
            // A null at any step (no content manager, no country or no id) leads to the table
            // fallback on the next line. An empty string returned here is kept as it is.
            string uaId = ApplicationManager.Instance.ContentManager?.GetCountry()?.googleAnalytics;
            if (uaId == null) uaId = (ApplicationManager.Instance.CountryCode != null && CountryToUaId.ContainsKey(ApplicationManager.Instance.CountryCode)) ? CountryToUaId[ApplicationManager.Instance.CountryCode] : string.Empty;

            // Add writes into the caller's own dictionary and throws ArgumentException if it
            // already holds any of these five keys. Callers must therefore leave these keys out
            // and must not reuse a dictionary for a second push.
            parameters.Add("uaId", uaId);
            parameters.Add("brand", "MUG");
            // Language and country come from the device's default Java locale, not from the
            // CountryCode used for the tracking id, so the two can differ.
            parameters.Add("language", Java.Util.Locale.Default.Language.ToLower());
            parameters.Add("country", Java.Util.Locale.Default.Country.ToLower());
            parameters.Add("siteTypeLevel", "app");

            IMAnalytics.TrackEvent(eventName, parameters, _Engine);
        }

        public static void PushEcommerce(Dictionary<string, string> parameters, List<ProductVariantModel> variants, string eventName = "uaevent")
        {
            // The engine's ecommerce call takes Java objects, so each string value is copied into
            // a new map. Unlike in Push, the caller's dictionary is left unchanged.
            var ecommerceParameters = new Dictionary<string, Java.Lang.Object>();

            foreach (var parameter in parameters)
            {
                ecommerceParameters.Add(parameter.Key, parameter.Value);
            }

            string uaId = ApplicationManager.Instance.ContentManager?.GetCountry()?.googleAnalytics;
            if (uaId == null) uaId = (ApplicationManager.Instance.CountryCode != null && CountryToUaId.ContainsKey(ApplicationManager.Instance.CountryCode)) ? CountryToUaId[ApplicationManager.Instance.CountryCode] : string.Empty;

            ecommerceParameters.Add("uaId", uaId);
            ecommerceParameters.Add("brand", "MUG");
            ecommerceParameters.Add("language", Java.Util.Locale.Default.Language.ToLower());
            ecommerceParameters.Add("country", Java.Util.Locale.Default.Country.ToLower());
            ecommerceParameters.Add("siteTypeLevel", "app");

            var products = DataLayer.ListOf();

            // Each variant must have a parentProduct with a category, since both are dereferenced
            // without checks. An empty list produces an empty products array.
            foreach (var variant in variants)
            {
                var productItem = DataLayer.MapOf(
                    "name", variant.parentProduct.name,
                    "id", variant.sku,
                    "price", (variant.priceInCents / 100).ToString(),
                    "brand", "MUG",
                    "category", variant.parentProduct.category.name,
                    "variant", variant.name,
                    "dimension35", string.Empty,
                    "dimension36", string.Empty,
                    "dimension37", string.Empty);

                products.Add((Java.Lang.Object)productItem);
            }

            // Builds the nested shape ecommerce → detail → actionField (holding an empty list)
            // plus products. The casts let the Java map builder accept each nested value.
            ecommerceParameters.Add("ecommerce", (Java.Lang.Object)DataLayer.MapOf(
                "detail", (Java.Lang.Object)DataLayer.MapOf(
                    "actionField", (Java.Lang.Object)DataLayer.MapOf(
                        "list", (Java.Lang.Object)DataLayer.ListOf()),
                    "products", (Java.Lang.Object)products)));

            _Engine.PushEcommerce(eventName, ecommerceParameters);
        }
    }
}
