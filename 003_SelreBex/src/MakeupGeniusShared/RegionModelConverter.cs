/*
 * Resolves a region to a single cached instance per id, accepting either a bare id string or a
 * full JSON object.
 */
using System;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using Serilog;

namespace SelreBex.MakeupGeniusShared
{
	public class RegionModelConverter : CustomCreationConverter<RegionModel>
	{
		public override RegionModel Create(Type objectType)
		{
			throw new InvalidOperationException();
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			var cachedModels = serializer.Context.Context as CachedModels;

			string regionKey;
			JObject jsonRegion = null;
			// A string token is only a reference: "r1" returns the cached region, or a new empty
			// one, without populating it, while an object with _id "r1" fills that same instance.
			if (reader.TokenType == JsonToken.String)
			{
				regionKey = (string)reader.Value;
			}
			else
			{
				jsonRegion = JObject.Load(reader);
				regionKey = jsonRegion.GetValue("_id").Value<string>();
			}

			RegionModel region = null;
			if (!cachedModels.regions.TryGetValue(regionKey, out region))
			{
				region = new RegionModel();
				cachedModels.regions[regionKey] = region;
			}

			if (jsonRegion != null)
			{
				serializer.Populate(jsonRegion.CreateReader(), region);
			}

			return region;
		}
	}
}
