/*
 * Event model plus the converter that builds it during a monolithic parse. The converter resolves
 * the event and its look IDs against the CachedModels in the serializer's context, so each ID maps
 * to one shared instance per refresh.
 */
using SelreBex.IMWebServicesSupportXamarin;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelreBex.MakeupGeniusShared {
	[Preserve (AllMembers = true)]
	public class EventModel : BaseModel {
		[JsonIgnore]
		public List<LookModel> looks { get; set; }
	}

	public class EventModelConverter : CustomCreationConverter<EventModel> {
		public override EventModel Create(Type objectType) {
			// Never reached, because ReadJson is overridden and either takes instances from the
			// cache or constructs them itself.
			throw new InvalidOperationException();
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) {
			JObject jsonObject = JObject.Load(reader);
			CachedModels cachedModels = serializer.Context.Context as CachedModels;

			// Deserialize standard properties.
			string id = jsonObject.GetValue("_id").Value<string>();
			EventModel evt = null;
			// Reuses an instance already cached under this ID; Populate then overwrites its
			// JSON-bound properties.
			if (!cachedModels.events.TryGetValue(id, out evt)) {
				evt = new EventModel();
				cachedModels.events[id] = evt;
			}
			serializer.Populate(jsonObject.CreateReader(), evt);

			// Deserialize additional "source" properties.
			evt.looks = new List<LookModel>();
			// An unseen look ID gets an empty LookModel stored in the cache for later parsing to
			// fill; the sort below reads each look's order as it stands at this point.
			foreach (string lookId in jsonObject.GetValue("looks").Values<string>()) {
				LookModel look = null;
				if (!cachedModels.looks.TryGetValue(lookId, out look)) {
					look = new LookModel();
					cachedModels.looks[lookId] = look;
				}
				evt.looks.Add(look);
			}

			// Sort looks based on "order" property.
			evt.looks = evt.looks.OrderBy(l => l.order).ToList();

			return evt;
		}
	}
}
