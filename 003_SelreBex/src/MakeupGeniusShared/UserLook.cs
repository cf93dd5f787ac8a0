/*
 * Models a makeup look the user edits: an ordered list of product variants plus per-variant
 * overrides for region (style) and intensity. A look may be tied to a predefined LookModel, which
 * makes it a pro look. GenerateCurrentLookJson turns this state into product definitions with
 * scaled opacity and pearl intensity, which it hands to FacePaintManager. It returns a separate
 * JSON list of product/region pairs. UserLookConverter stores a look by ids only and rebuilds it
 * by resolving those ids through the content manager, so anything the content no longer knows is
 * dropped on load. Intensity defaults to 100 wherever no override was set.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using SelreBex.MiscUtilsXamarin;
using Serilog;

namespace SelreBex.MakeupGeniusShared
{
    public class UserLook
    {
        /// <summary>
        /// Both maps hold only overrides keyed by ProductVariantModel instances, so lookups follow
        /// that type's equality. A missing key means the variant's defaults apply.
        /// UserLookConverter reads and writes both fields directly.
        /// </summary>
        public Dictionary<ProductVariantModel, RegionModel> _VariantRegionPairs = new Dictionary<ProductVariantModel, RegionModel>();
        public Dictionary<ProductVariantModel, float> _VariantIntensityPairs = new Dictionary<ProductVariantModel, float>();

        public DateTime DateAdded { get; set; }

        public LookModel InnerLook { get; set; }

        public string Name { get; set; }

        public List<ProductVariantModel> ProductVariants { get; set; }

        public string Thumbnail { get; set; }

        public UserLook(string name) : this(name, new List<ProductVariantModel>()) { }

        /// <summary>
        /// The list and both maps become new containers, but the variant, region and look objects
        /// inside them are shared with the original.
        /// </summary>
        public UserLook(UserLook other) : this(other.Name, other.ProductVariants, other.Thumbnail, other.DateAdded, other.InnerLook)
        {
            _VariantRegionPairs = new Dictionary<ProductVariantModel, RegionModel>(other._VariantRegionPairs);
            _VariantIntensityPairs = new Dictionary<ProductVariantModel, float>(other._VariantIntensityPairs);
        }

        public UserLook(LookModel look) : this(look.name, look.productVariants, look.thumbnailUrl, look.dateModified, look) { }

        public UserLook(LookModel look, List<ProductVariantModel> productVariants) : this(look.name, productVariants, look.thumbnailUrl, look.dateModified, look) { }

        /// <summary>
        /// The variant list is copied so later edits do not touch the caller's list, and null
        /// yields an empty list. dateModified becomes DateAdded.
        /// </summary>
        public UserLook(string name, List<ProductVariantModel> productVariants, string thumbnail = "", DateTime dateModified = default(DateTime), LookModel innerLook = null)
        {
            this.Name = name;
            this.Thumbnail = thumbnail;
            if (productVariants != null)
            {
                this.ProductVariants = new List<ProductVariantModel>(productVariants);
            }
            else
            {
                this.ProductVariants = new List<ProductVariantModel>();
            }
            this.DateAdded = dateModified;
            this.InnerLook = innerLook;
        }

        public void SetProductVariantStyle(ProductVariantModel variant, RegionModel region)
        {
            _VariantRegionPairs[variant] = region;
        }

        /// <summary>
        /// Returns the stored override if there is one. Otherwise it reads regionID from the
        /// index-th render parameter and finds the related region with that id. Null results when
        /// there is no override and index is out of range, or when no region matches.
        /// </summary>
        public RegionModel GetProductVariantStyle(ProductVariantModel variant, int index = 0)
        {
            if (!_VariantRegionPairs.TryGetValue(variant, out var region) && variant.renderParameters.Count > index)
            {
                string regionId = (string)variant.renderParameters[index]["renderParameters"]["regionID"];
                region = variant.metadata.relatedRegions.Find(r => r.id == regionId);
            }
            
            return region;
        }

        public void SetProductVariantIntensity(ProductVariantModel variant, float intensity)
        {
            _VariantIntensityPairs[variant] = intensity;
        }

        /// <summary>
        /// A variant with no stored value counts as 100.
        /// </summary>
        public float GetProductVariantIntensity(ProductVariantModel variant)
        {
            if (!_VariantIntensityPairs.TryGetValue(variant, out float intensity))
            {
                intensity = 100.0f;
            }
            return intensity;
        }

        /// <summary>
        /// Multiplies the variant's default for this render parameter by the stored intensity,
        /// which is 100 if unset. For example, default 0.8 with intensity 50 gives 40, which the
        /// caller divides by 100 to get 0.4.
        /// </summary>
        private float GetProductVariantIntensityForRenderParameter(ProductVariantModel variant, int renderParameterIndex = 0)
        {
            var defaultIntensity = variant.GetDefaultIntensity(renderParameterIndex);
            if (!_VariantIntensityPairs.TryGetValue(variant, out float intensity))
            {
                intensity = 100.0f;
            }
            return defaultIntensity * intensity;
        }

        /// <summary>
        /// Uses the same scheme for pearl intensity, sharing the single per-variant intensity
        /// override with opacity.
        /// </summary>
        private float GetProductVariantPearlIntensityForRenderParameter(ProductVariantModel variant, int renderParameterIndex = 0)
        {
            var defaultPearlIntensity = variant.GetDefaultPearlIntensity(renderParameterIndex);
            if (!_VariantIntensityPairs.TryGetValue(variant, out var intensity))
            {
                intensity = 100.0f;
            }
            return defaultPearlIntensity * intensity;
        }

        /// <summary>
        /// Variants are processed in category renderOrder. Each render parameter yields one region
        /// pair and one product definition.
        /// </summary>
        public string GenerateCurrentLookJson()
        {
            var currentLookJson = new JObject();

            var regionPairs = new JArray();

            var renderOverrides = new JObject();
            var productVariants = ProductVariants.OrderBy(v => v.parentProduct.category.renderOrder).ToList();

            if (IsProLook)
            {
                foreach (var renderOverride in InnerLook.renderOverrides)
                {
                    renderOverrides[renderOverride.productId] = renderOverride.regionId;
                }
            }

            var productDefinition = new JObject();
            var productsArray = new JArray();
            productDefinition.Add("products", productsArray);
            foreach (var productVariant in productVariants)
            {
                var regionModel = GetProductVariantStyle(productVariant);

                for (int i = 0; i < productVariant.renderParameters.Count; i++)
                {
                    // Cloned so that writing the mapped parameters below never alters the
                    // variant's own render parameters.
                    var productDefinitionParams = productVariant.renderParameters[i].DeepClone();

                    // The i-th region id of the chosen style pairs with the i-th render parameter.
                    // A missing style, or one with too few ids, gives an empty regionID.
                    var regionId = regionModel != null && regionModel.regionIds.Count > i ? regionModel.regionIds[i] : string.Empty;
                    var regionPair = new JObject
                    {
                        { "productName", ""},
                        { "regionID", regionId},
                        { "productID", productDefinitionParams["ID"] }
                    };
                    regionPairs.Add(regionPair);

                    // With default 1 and intensity 75, opacity is 1 × 75 / 100 = 0.75.
                    var opacityMultiplier = GetProductVariantIntensityForRenderParameter(productVariant, i) / 100.0f;
                    var pearlIntensityMultiplier = GetProductVariantPearlIntensityForRenderParameter(productVariant, i) / 100.0f;

                    productDefinitionParams["renderParameters"]["mappedParameters"]["opacity"] = opacityMultiplier;
                    productDefinitionParams["renderParameters"]["mappedParameters"]["pearlIntensity"] = pearlIntensityMultiplier;

                    productsArray.Add(productDefinitionParams);
                }
            }

            var productDefinitionsString = productDefinition.ToString(Newtonsoft.Json.Formatting.Indented);

            // Every call also pushes the product definitions to FacePaintManager before the pairs
            // JSON is returned.
            ApplicationManager.Instance.FacePaintManager.addProductDefinitions(productDefinitionsString);

            currentLookJson.Add("productRegionPairs", regionPairs);
            currentLookJson.Add("structuretype", "makeuplook");
            currentLookJson.Add("lookName", "");

            return currentLookJson.ToString(Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Replaces any variant of the same category at its position. When none exists, the new
        /// variant is inserted at the front. Adding only through this method keeps at most one
        /// variant per category.
        /// </summary>
        public void AddProductVariant(ProductVariantModel variant)
        {
            var productVariantOfSameCategory = ProductVariants.Find(v => v.parentProduct.category.id == variant.parentProduct.category.id);
            var index = 0;
            if (productVariantOfSameCategory != null)
            {
                index = ProductVariants.IndexOf(productVariantOfSameCategory);
                ProductVariants.RemoveAt(index);

                _VariantIntensityPairs.Remove(variant);
                _VariantRegionPairs.Remove(variant);
            }

            ProductVariants.Insert(index, variant);
        }

        /// <summary>
        /// The variant must be in the list: IndexOf gives -1 otherwise, and RemoveAt then throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void RemoveProductVariant(ProductVariantModel variant)
        {
            int index = ProductVariants.IndexOf(variant);
            ProductVariants.RemoveAt(index);

            _VariantIntensityPairs.Remove(variant);
            _VariantRegionPairs.Remove(variant);
        }

        /// <summary>
        /// Returns the raw intensity as a fraction, without the variant's default: unset or 100
        /// gives 1.0, and 40 gives 0.4.
        /// </summary>
        public double GetOpacityMultiplier(ProductVariantModel variant) {

            if (!_VariantIntensityPairs.TryGetValue(variant, out float intensity))
            {
                intensity = 100.0f;
            }
            return intensity / 100.0;
        }

        public bool IsEmpty
        {
            get { return ProductVariants.IsNullOrEmpty(); }
        }

        /// <summary>
        /// Pro looks are the ones backed by a predefined LookModel. Only they write an InnerLook id
        /// when serialized.
        /// </summary>
        public bool IsProLook
        {
            get { return InnerLook != null; }
        }
    }

    /// <summary>
    /// Create throws because ReadJson builds the UserLook itself, resolving ids through the content
    /// manager rather than letting Json.NET instantiate it.
    /// </summary>
    public class UserLookConverter : CustomCreationConverter<UserLook>
    {
        private readonly ILogger _Logger = Log.ForContext("TAG", "UserLookConverter");

        public override bool CanWrite => true;

        public override UserLook Create(Type objectType)
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Any exception is logged rather than thrown. The result is null if the failure comes
        /// before the look is created, or a partly filled look otherwise.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            UserLook parsedUserLook = null;
            try
            {
                var obj = JObject.Load(reader);

                var contentManager = ApplicationManager.Instance.ContentManager;

                parsedUserLook = new UserLook((string)obj.GetValue("Name"));
                parsedUserLook.DateAdded = (DateTime)obj.GetValue("DateAdded");

                var innerLookObj = obj.GetValue("InnerLook");
                if (innerLookObj != null && innerLookObj.Type != JTokenType.Null)
                {
                    // InnerLook is stored as a look id. A JSON null or absent value leaves the
                    // look non-pro.
                    parsedUserLook.InnerLook = contentManager.GetLookById((string)innerLookObj);
                }

                var productVariantIds = obj.GetValue("ProductVariants").Children();
                // Ids of variants the content no longer knows are skipped, so the loaded list can
                // be shorter than the one saved.
                foreach (string productVariantId in productVariantIds)
                {
                    var productVariant = contentManager.GetProductVariantById(productVariantId);
                    if (productVariant != null)
                    {
                        parsedUserLook.ProductVariants.Add(productVariant);
                    }
                }

                parsedUserLook.Thumbnail = (string)obj.GetValue("Thumbnail");

                // Both maps are keyed by variant id in JSON. A pair is dropped when its variant or
                // its region cannot be resolved.
                var regionPairs = (JObject)obj.GetValue("_VariantRegionPairs");
                foreach (var kvPair in regionPairs)
                {
                    var productVariant = contentManager.GetProductVariantById(kvPair.Key);
                    var region = contentManager.GetRegionById((string)kvPair.Value);
                    if (productVariant != null && region != null)
                    {
                        parsedUserLook._VariantRegionPairs[productVariant] = region;
                    }
                }

                var intensityPairs = (JObject)obj.GetValue("_VariantIntensityPairs");
                foreach (var kvPair in intensityPairs)
                {
                    var productVariant = contentManager.GetProductVariantById(kvPair.Key);
                    // The value is cast before the variant check, so a non-numeric intensity
                    // throws even for an unknown variant id.
                    var intensity = (float)kvPair.Value;
                    if (productVariant != null)
                    {
                        parsedUserLook._VariantIntensityPairs[productVariant] = intensity;
                    }
                }
            }
            catch (Exception e)
            {
                _Logger.Error(e, string.Empty);
            }

            return parsedUserLook;
        }

        /// <summary>
        /// Writes the shape ReadJson expects: Name, DateAdded, the InnerLook id or null, the
        /// variant id list, Thumbnail, and the two id-keyed maps. If building it throws, the error
        /// is logged and nothing is written for this value.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            try
            {
                var obj = new JObject();

                var userLook = (UserLook)value;

                obj.Add("Name", userLook.Name);
                obj.Add("DateAdded", userLook.DateAdded);
                obj.Add("InnerLook", userLook.InnerLook?.id);
                obj.Add("ProductVariants", JToken.FromObject(userLook.ProductVariants.ConvertAll(v => v.id)));
                obj.Add("Thumbnail", userLook.Thumbnail);
                obj.Add("_VariantRegionPairs", JToken.FromObject(userLook._VariantRegionPairs.ToDictionary(kvPair => kvPair.Key.id, kvPair => kvPair.Value.id)));
                obj.Add("_VariantIntensityPairs", JToken.FromObject(userLook._VariantIntensityPairs.ToDictionary(kvPair => kvPair.Key.id, kvPair => kvPair.Value)));

                obj.WriteTo(writer);
            }
            catch (Exception e)
            {
                _Logger.Error(e, string.Empty);
            }
        }
    }
}
