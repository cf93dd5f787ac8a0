/*
 * Describes one product variant as parsed from JSON: price, color, SKU, thumbnails, metadata and
 * scan codes, plus raw render parameters from which default effect intensities are read. A weak
 * back-link reaches the owning product without keeping it alive.
 */
using System.Collections.Generic;
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace SelreBex.MakeupGeniusShared {
    [Preserve(AllMembers = true)]
    public class ProductVariantModel : BaseModel {

        public int priceInCents { get; set; }
        public string currencyCode { get; set; }
        public string variantColor { get; set; }
        /// <summary>
        /// Mapped from the upper-case JSON key "SKU".
        /// </summary>
        [JsonProperty("SKU")]
        public string sku{ get; set; }
        public string swatchThumbnail { get; set; }
        /// <summary>
        /// Kept as raw JSON; each element is expected to hold renderParameters.mappedParameters.
        /// </summary>
        public JArray renderParameters { get; set; }
        public string wideThumbnail { get; set; }
        public ProductVariantMetadataModel metadata { get; set; }

        /// <summary>
        /// Weak so the variant does not keep its product alive; parentProduct returns null when
        /// never set or already collected.
        /// </summary>
        [JsonIgnore]
        private WeakReference<ProductModel> _parentProduct { get; set; }

        [JsonIgnore]
        public ProductModel parentProduct {
            get {
                ProductModel parent = null;
                _parentProduct?.TryGetTarget(out parent);
                return parent;
            }
            set {
                _parentProduct = new WeakReference<ProductModel>(value);
            }
        }

        public List<string> scanCodes { get; set; }

        //Not sent from the server, but added after we have all info from the parsed JSON response.
        [JsonIgnore]
        public List<ProductVariantModel> relatedVariants { get; set; }

        /// <summary>
        /// Reads opacity for the given element, using 1 when a nested object or the value is
        /// missing, then clamps to 0..1, e.g. 1.4 gives 1 and -0.2 gives 0; an index outside the
        /// array throws, since only the later lookups are null-conditional.
        /// </summary>
        public float GetDefaultIntensity(int renderParameterIndex) {
            var defaultIntensity = (float)(renderParameters[renderParameterIndex]
                ["renderParameters"]?["mappedParameters"]?["opacity"] ?? 1.0f);
            if (defaultIntensity < 0.0f) {
                defaultIntensity = 0.0f;
            }
            if (defaultIntensity > 1.0f) {
                defaultIntensity = 1.0f;
            }
            return defaultIntensity;
        }

        /// <summary>
        /// Same lookup, default and clamping as GetDefaultIntensity, but for pearlIntensity.
        /// </summary>
        public float GetDefaultPearlIntensity(int renderParameterIndex) {
            var defaultPearlIntensity = (float)(renderParameters[renderParameterIndex]
                ["renderParameters"]?["mappedParameters"]?["pearlIntensity"] ?? 1.0f);
            if (defaultPearlIntensity < 0.0f) {
                defaultPearlIntensity = 0.0f;
            }
            if (defaultPearlIntensity > 1.0f) {
                defaultPearlIntensity = 1.0f;
            }
            return defaultPearlIntensity;
        }
    }
}
