/*
 * Builds the category, action and label fields for look-related analytics events and sends each
 * through GtmEventBase.Push, which adds the shared site fields. Each method creates a fresh
 * dictionary, so no state is shared between calls.
 */
using SelreBex.MiscUtilsXamarin;
using System.Linq;
using System.Collections.Generic;

namespace SelreBex.MakeupGeniusShared
{
    public static class LookAnalytics
    {
        /// <summary>
        /// The action's description text becomes the event action, and the look name becomes the
        /// category.
        /// </summary>
        public static void TagLook (DetailPageAction action, string lookname, string localLabel)
        {
            var parameters = new Dictionary<string, string>
                {
                    {"eventCategory", lookname},
                    {"eventAction", action.GetDescription()},
                    {"eventLabel", localLabel},
                };

            GtmEventBase.Push(parameters);
        }

        public static void TagFavoriteLook(LookModel look)
        {
            var parameters = new Dictionary<string, string>
            {
                {"eventCategory", "my look::l'lanlato look"},
                {"eventAction", $"favorite::{look.name}"},
                {"eventLabel", "icon"},
            };

            GtmEventBase.Push(parameters);
        }

        public static void TagSaveLook()
        {
            var parameters = new Dictionary<string, string>
            {
                {"eventCategory", "my look"},
                {"eventAction", "save::creation"},
                {"eventLabel", "icon"},
            };

            GtmEventBase.Push(parameters);
        }

        public static void TagClickToBuy(LookModel look)
        {
            // Variants without a parent product are skipped. Two variants in categories "Lips" and
            // "Eyes" named "A" and "B" give "Lips - A::Eyes - B". A look with no such variants
            // gives an empty label.
            var eventLabel = string.Join("::", look.productVariants.Where(variant => variant.parentProduct != null).Select(variant => $"{variant.parentProduct.category.name} - {variant.parentProduct.name}"));
          
            var parameters = new Dictionary<string, string>
            {
                {"eventCategory", "Ecommerce"},
                {"eventAction", "redirection::clicktobuy"},
                {"eventLabel", eventLabel},
            };

            GtmEventBase.Push(parameters);
        }
    }
}
