/*
 * Pushes product-related user actions to GtmEventBase, each as a uaevent whose category, action
 * and label fields come from the product or variant passed in. The click, click-to-buy and
 * ecommerce detail events use the fixed category "Ecommerce". The ecommerce detail event goes
 * through PushEcommerce, with the variant in a one-item list in place of a label.
 */
using System.Collections.Generic;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.MakeupGeniusShared
{
    public static class ProductAnalytics
    {
        /// <summary>
        /// Here the product name fills eventCategory, and the string that GetDescription returns
        /// for the action fills eventAction.
        /// </summary>
        public static void TagProduct(DetailPageAction action, string productName, string localLabel)
        {
            var eventValues = new Dictionary<string, string>
                {
                    { "eventCategory" , productName },
                    { "eventAction" , action.GetDescription() },
                    { "eventLabel" , localLabel }
                };

            GtmEventBase.Push(eventValues, "uaevent");
        }

        public static void TagProductClick(ProductModel product)
        {
            // The label reads "<category> - <product>", so product.category must be set; a null
            // category throws before anything is pushed.
            var eventValues = new Dictionary<string, string>
            {
                { "eventCategory", "Ecommerce" },
                { "eventAction", "click" },
                { "eventLabel" , $"{product.category.name} - {product.name}" }
            };
            GtmEventBase.Push(eventValues, "uaevent");
        }

        public static void TagProductPageEcommerce(ProductVariantModel productVariant)
        {
            var eventValues = new Dictionary<string, string>
            {
                { "eventCategory", "Ecommerce" },
                { "eventAction", "Product Detail" }
            };
            var products = new List<ProductVariantModel>
            {
                productVariant
            };

            GtmEventBase.PushEcommerce(eventValues, products, "uaevent");
        }


        public static void TagClickToBuy(ProductVariantModel variant)
        {
            var label = $"{variant.parentProduct.category.name} - {variant.parentProduct.name}";

            var eventValues = new Dictionary<string, string>
            {
                { "eventCategory", "Ecommerce" },
                { "eventAction", "redirection::clicktobuy" },
                { "eventLabel" , label }
            };

            GtmEventBase.Push(eventValues, "uaevent");
        }
    }
}
