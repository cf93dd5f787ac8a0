/*
 * Reads a look from JSON into a shared cache of models, so that each _id maps to one object across
 * the whole load. The look is populated from the JSON, then its product variant and designer
 * references, given as id strings, are replaced by cached objects. An id not seen yet gets an
 * empty placeholder, which a later read of that id fills in place.
 */
using System;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using Serilog;

namespace SelreBex.MakeupGeniusShared
{
	public class LookModelConverter : CustomCreationConverter<LookModel>
	{
		/// <summary>
		/// ReadJson is fully overridden and never calls Create, so this method is not used on that
		/// path.
		/// </summary>
		public override LookModel Create(Type objectType)
		{
			throw new InvalidOperationException();
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			JObject jsonLook = JObject.Load(reader);

			// The caller must put a CachedModels in the serializer's streaming context; anything
			// else makes this null and the lookups below throw.
			var cachedModels = serializer.Context.Context as CachedModels;

			var lookKey = jsonLook.GetValue("_id").Value<string>();

			LookModel look = null;
			if (!cachedModels.looks.TryGetValue(lookKey, out look))
			{
				look = new LookModel();
				cachedModels.looks[lookKey] = look;
			}

			serializer.Populate(jsonLook.CreateReader(), look);

			//
			// The user has to download a product for the product variants to
			// be populated.  It's ok to show an empty product.
			//

			look.productVariants = new System.Collections.Generic.List<ProductVariantModel>();

			foreach(var jsonProductVariantId in jsonLook.GetValue("productVariants").Values<string>())
			{
				ProductVariantModel productVariant = null;
				if (!cachedModels.productVariants.TryGetValue(jsonProductVariantId, out productVariant))
				{
					productVariant = new ProductVariantModel();
					cachedModels.productVariants[jsonProductVariantId] = productVariant;
				}

				look.productVariants.Add(productVariant);
			}

			var designerId = jsonLook.GetValue("author").Value<string>();
			DesignerModel designer = null;
			if (!cachedModels.designers.TryGetValue(designerId, out designer))
			{
				designer = new DesignerModel();
				cachedModels.designers[designerId] = designer;
			}
			look.designer = designer;

			return look;
		}
	}
}
