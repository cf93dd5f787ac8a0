/*
 * Reads a product from JSON into the shared model cache, reusing the instance already stored for
 * its _id. It then sorts the product's variants by order and attaches its cached category.
 */
using System;
using System.Linq;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using Serilog;

namespace SelreBex.MakeupGeniusShared
{
	public class ProductModelConverter : CustomCreationConverter<ProductModel>
	{
		public override ProductModel Create(Type objectType)
		{
			throw new InvalidOperationException();
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			JObject jsonProduct = JObject.Load(reader);

			var cachedModels = serializer.Context.Context as CachedModels;

			var productKey = jsonProduct.GetValue("_id").Value<string>();

			ProductModel product = null;
			if (!cachedModels.products.TryGetValue(productKey, out product))
			{
				product = new ProductModel();
				cachedModels.products[productKey] = product;
			}

			serializer.Populate(jsonProduct.CreateReader(), product);

			//
			// Sort the product variants
			//

			product.variants = product
								.variants
								.OrderBy(v => v.order)
								.ToList();

			//
			// Set the product category
			//

			var categoryKey = jsonProduct.GetValue("category").Value<string>();
			// Unlike variant references, a category is not created on demand: the indexer throws
			// if the category id is not cached yet, so categories must be read before products.
			product.category = cachedModels.categories[categoryKey];

			return product;
		}
	}
}
