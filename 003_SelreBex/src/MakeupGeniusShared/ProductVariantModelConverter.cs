/*
 * Reads a product variant from JSON into the shared model cache and links it to other models. Its
 * parent product comes from the cache, its related variants become cached instances or
 * placeholders, and the variant is indexed by each of its scan codes and by its SKU.
 */
using System;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using Serilog;

namespace SelreBex.MakeupGeniusShared
{
	public class ProductVariantModelConverter : CustomCreationConverter<ProductVariantModel>
	{
		public override ProductVariantModel Create(Type objectType)
		{
			throw new InvalidOperationException();
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			JObject jsonProductVariant = JObject.Load(reader);

			var cachedModels = serializer.Context.Context as CachedModels;

			var productVariantKey = jsonProductVariant.GetValue("_id").Value<string>();

			ProductVariantModel productVariant = null;
			if (!cachedModels.productVariants.TryGetValue(productVariantKey, out productVariant))
			{
				productVariant = new ProductVariantModel();
				cachedModels.productVariants[productVariantKey] = productVariant;
			}

			serializer.Populate(jsonProductVariant.CreateReader(), productVariant);

			//
			// Set the parent product
			//

			var parentProductKey = jsonProductVariant.GetValue("_parentProduct").Value<string>();
			// The parent product must already be cached, since the indexer throws otherwise, so
			// products have to load before their variants.
			productVariant.parentProduct = cachedModels.products[parentProductKey];

			//
			// Set the related variants
			//

			productVariant.relatedVariants = new System.Collections.Generic.List<ProductVariantModel>();

			JToken jsonRelatedVariants;
			// relatedVariants is optional; when it is absent the list stays empty. An id not seen
			// yet gets an empty placeholder that a later read of that id populates, so the
			// relation holds once loading finishes.
			if (jsonProductVariant.TryGetValue("relatedVariants", out jsonRelatedVariants))
			{
				foreach (var jsonRelatedVariantId in jsonRelatedVariants.Values<string>())
				{
					ProductVariantModel relatedVariant = null;
					if (!cachedModels.productVariants.TryGetValue(jsonRelatedVariantId, out relatedVariant))
					{
						relatedVariant = new ProductVariantModel();
						cachedModels.productVariants[jsonRelatedVariantId] = relatedVariant;
					}

					productVariant.relatedVariants.Add(relatedVariant);
				}
			}

			//
			// Add to the lookup
			//

			foreach(var scanCode in productVariant.scanCodes)
			{
				// Index assignment overwrites, so when two variants share a scan code, the one
				// read last wins.
				cachedModels.productVariantByScanCode[scanCode] = productVariant;
			}
			cachedModels.productVariantBySku[productVariant.sku] = productVariant;

			return productVariant;
		}
	}
}
