/*
 * Reads filter JSON into FilterModel objects, one per "_id", reusing the instance held in the
 * CachedModels cache from the serializer context, so a repeated id updates the existing object.
 * Create throws, so objects are only built in ReadJson.
 */
using SelreBex.IMWebServicesSupportXamarin;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System;

namespace SelreBex.MakeupGeniusShared {
    public class FilterModelConverter : CustomCreationConverter<FilterModel> {

        public override FilterModel Create(Type objectType) {
            throw new InvalidOperationException();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) {
            var jsonObject = JObject.Load(reader);
            var cachedModels = serializer.Context.Context as CachedModels;
            var id = jsonObject.GetValue("_id").Value<string>();
            FilterModel filterModel = null;
            if(!cachedModels.filters.TryGetValue(id, out filterModel)) {
                filterModel = new FilterModel();
                cachedModels.filters[id] = filterModel;
            }

            serializer.Populate(jsonObject.CreateReader(), filterModel);
            return filterModel;
        }
    }
}
