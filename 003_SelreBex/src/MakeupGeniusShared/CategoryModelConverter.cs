/*
 * Reads category JSON objects into CategoryModel instances cached in the CachedModels object
 * carried as the serializer's context, so every occurrence of one "_id" resolves to the same
 * object. Create throws, so objects of this type are only built in ReadJson.
 */
using SelreBex.IMWebServicesSupportXamarin;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace SelreBex.MakeupGeniusShared {
    public class CategoryModelConverter : CustomCreationConverter<CategoryModel> {
        
        public override CategoryModel Create(Type objectType) {
            throw new InvalidOperationException();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) {
            var jsonObject = JObject.Load(reader);
            var cachedModels = serializer.Context.Context as CachedModels;
            var id = jsonObject.GetValue("_id").Value<string>();
            CategoryModel categoryModel = null;
            if(!cachedModels.categories.TryGetValue(id, out categoryModel)) {
                categoryModel = new CategoryModel();
                cachedModels.categories[id] = categoryModel;
            }

            serializer.Populate(jsonObject.CreateReader(), categoryModel);

            // Products are re-sorted by their order value after populating, e.g. orders 3, 1, 2
            // come out as 1, 2, 3; the list must be non-null here.
            categoryModel.products = categoryModel.products.OrderBy(p => p.order).ToList();

            var parentCategory = jsonObject.GetValue("parentCategory").Value<string>();
            // The parent is looked up in the category cache, not created, so its id must already
            // be cached when a child is read; a JSON null leaves parentCategory unset.
            if(parentCategory != null) {
                categoryModel.parentCategory = cachedModels.categories[parentCategory];
            }

            return categoryModel;
        }
    }
}
