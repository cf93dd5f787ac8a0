/*
 * Reads designer JSON into DesignerModel objects, kept one per "_id" in the CachedModels cache
 * taken from the serializer context. It then rebuilds the designer's looks list from the look ids
 * in the JSON, sharing LookModel objects through the same cache.
 */
using SelreBex.IMWebServicesSupportXamarin;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace SelreBex.MakeupGeniusShared {
    public class DesignerModelConverter : CustomCreationConverter<DesignerModel> {
        
        public override DesignerModel Create(Type objectType) {
            throw new InvalidOperationException();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) {
            var jsonObject = JObject.Load(reader);
            var cachedModels = serializer.Context.Context as CachedModels;

            var id = jsonObject.GetValue("_id").Value<string>();
            DesignerModel designerModel = null;
            if(!cachedModels.designers.TryGetValue(id, out designerModel)) {
                designerModel = new DesignerModel();
                cachedModels.designers.Add(id, designerModel);
            }

            serializer.Populate(jsonObject.CreateReader(), designerModel);

            // The looks list is rebuilt from the "looks" id array, replacing whatever Populate put
            // there.
            designerModel.looks = new List<LookModel>();

            var looks = jsonObject.GetValue("looks");
            foreach(string lookId in looks.Values<string>()) {
                LookModel lookModel = null;
                // An id not yet cached gets an empty LookModel registered under it, so a later
                // lookup of that id yields the same object; e.g. ids a and b with only a cached
                // give the cached a and a new empty b.
                if(!cachedModels.looks.TryGetValue(lookId, out lookModel)) {
                    lookModel = new LookModel();
                    cachedModels.looks[lookId] = lookModel;
                }
                designerModel.looks.Add(lookModel);
            }

            return designerModel;
        }
    }
}
