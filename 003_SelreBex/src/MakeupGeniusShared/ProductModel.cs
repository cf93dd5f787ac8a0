/*
 * Holds a product's checkout URL and its variants, which are sorted by order once deserialization
 * ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;

namespace SelreBex.MakeupGeniusShared {
    [Preserve(AllMembers = true)]
    public class ProductModel : BaseModel {

        /// <summary>
        /// Weak so a product does not keep its category alive; category returns null when never set
        /// or already collected.
        /// </summary>
        [JsonIgnore]
        private WeakReference<CategoryModel> _category { get; set; }
        [JsonIgnore]
        public CategoryModel category { get {
                CategoryModel parent = null;
                _category?.TryGetTarget(out parent);
                return parent;
            } set { _category = new WeakReference<CategoryModel>(value); } }

        public List<ProductVariantModel> variants { get; set; }
        public string checkoutUrl { get; set; }

        /// <summary>
        /// Requires variants to be non-null after deserialization.
        /// </summary>
        [OnDeserialized]
        internal void OnDeserializedMethod(StreamingContext context) {
            variants = variants.OrderBy(p => p.order).ToList();
        }
    }
}
